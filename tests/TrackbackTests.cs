/*
 * Runs the trackback handler end to end against a small site subclass and checks the status it
 * reaches and the XML it answers with. Ping posts a form through a TestWorkerRequest and reads the
 * handler's non-public results through an accessor. Answer runs the same request and returns the
 * response text. Sender pages come from a TestHttpServer whose body links to the post, or does
 * not.
 */
using System.Web;
using Subkismet.Trackback;
using Xunit;

public class TrackbackTests
{
    private const string PostUrl = "http://blog.example/posts/1";

    /// <summary>The site's part: one post, and whether the sender pinged it before.</summary>
    private class SiteTrackback : TrackbackBase
    {
        /// <summary>
        /// Returned by IsFirstTrackbackBySender, so setting it to false makes the sender count as
        /// having pinged before.
        /// </summary>
        public bool First = true;
        /// <summary>
        /// Records the status handed to Finish, so Ping can check that Finish saw the handler's
        /// final status.
        /// </summary>
        public TrackbackStatus Finished;

        /// <summary>
        /// Only post id "1" exists, so the id "2" ping in the invalid test fails here.
        /// </summary>
        protected override bool DoesPostExist(string postId) { return postId == "1"; }

        /// <summary>
        /// Every existing post maps to PostUrl, which a sender's page must contain to count as
        /// linking back.
        /// </summary>
        protected override string GetPostUrl(string postId) { return PostUrl; }

        protected override bool IsFirstTrackbackBySender() { return First; }

        protected override void Finish(TrackbackStatus status) { Finished = status; }
    }

    private static string Form(string url, string excerpt = "A reply to your post")
    {
        // Builds a URL-encoded form body, and omits the url field when url is null. For example,
        // Form(null) gives "title=Reply&blog_name=Other+blog&excerpt=A+reply+to+your+post".
        return "title=Reply&blog_name=Other+blog&excerpt=" + HttpUtility.UrlEncode(excerpt) + (url == null ? "" : "&url=" + HttpUtility.UrlEncode(url));
    }

    /// <summary>
    /// The defaults send a POST for post "1", and callers override id or method to build the
    /// invalid cases.
    /// </summary>
    private static TrackbackBase_Accessor Ping(SiteTrackback site, string form, string id = "1", string method = "POST")
    {
        TrackbackBase_Accessor handler = TrackbackBase_Accessor.AttachShadow(site);
        new TestWorkerRequest("Trackback.ashx", "id=" + id, method, form).Run(handler);
        // Each Ping also checks that the status the handler settled on is the one it passed to
        // Finish.
        Assert.Equal(handler.Status, site.Finished);
        return handler;
    }

    private static string Answer(SiteTrackback site, string form)
    {
        TestWorkerRequest request = new TestWorkerRequest("Trackback.ashx", "id=1", "POST", form);
        request.Run(site);
        // Every answer, valid or not, is served as text/xml.
        Assert.Equal("text/xml", request.ContentType);
        return request.Text;
    }

    [Fact]
    public void AValidPingIsReadExaminedAndAnswered()
    {
        // The sender's page links to PostUrl, so SenderHasLink comes out true.
        using (TestHttpServer sender = new TestHttpServer { Body = "<p>See <a href=\"" + PostUrl + "\">this</a></p>" })
        {
            SiteTrackback site = new SiteTrackback();
            TrackbackBase_Accessor handler = Ping(site, Form(sender.Url));
            // PostId comes from the query string "id=1", and the other four fields come from the
            // form's title, excerpt, blog_name and url.
            Assert.Equal(new[] { "1", "Reply", "A reply to your post", "Other blog", sender.Url },
                new[] { handler.PostId, handler.Title, handler.Excerpt, handler.BlogName, handler.Url });
            Assert.True(handler.SenderHasLink);
            Assert.False(handler.ExcerptContainsHtml);
            Assert.Equal(TrackbackBase.TrackbackStatus.Valid, handler.Status);
            Assert.Equal(TrackbackBase_Accessor.XML_VALID, Answer(new SiteTrackback(), Form(sender.Url)));
        }
    }

    [Fact]
    public void PingsForNoPostWithoutUrlOrNotPostedAreInvalid()
    {
        // There are three ways to be Invalid: a post id the site lacks, a form with no url, and a
        // GET with no body.
        Assert.Equal(TrackbackBase.TrackbackStatus.Invalid, Ping(new SiteTrackback(), Form("http://sender.example/"), id: "2").Status);
        Assert.Equal(TrackbackBase.TrackbackStatus.Invalid, Ping(new SiteTrackback(), Form(null)).Status);
        Assert.Equal(TrackbackBase.TrackbackStatus.Invalid, Ping(new SiteTrackback(), null, method: "GET").Status);
        // An error answer carries error code 1 and a non-empty message.
        Assert.Matches("^<\\?xml[^>]*\\?><response><error>1</error><message>[^<]+</message></response>$", Answer(new SiteTrackback(), Form(null)));
    }

    [Fact]
    public void ARepeatPingIsAlreadyRegistered()
    {
        SiteTrackback site = new SiteTrackback { First = false };
        TrackbackBase_Accessor handler = TrackbackBase_Accessor.AttachShadow(site);
        // Examination is turned off, so the unreachable sender.example page is never needed.
        handler.ExamineSendersUrl = false;
        Assert.Equal(TrackbackBase.TrackbackStatus.AlreadyRegistered, Ping(site, Form("http://sender.example/")).Status);
        Assert.True(handler.IsSenderAlreadyRegistered);
        // A fresh site with the same settings is used to check the full XML of the
        // already-registered answer.
        site = new SiteTrackback { First = false, ExamineSendersUrl = false };
        Assert.Equal(TrackbackBase_Accessor.XML_ALREADY_REGISTERED, Answer(site, Form("http://sender.example/")));
    }

    [Fact]
    public void HtmlInTheExcerptOrNoLinkBackIsSpam()
    {
        using (TestHttpServer linking = new TestHttpServer { Body = "<a href=\"" + PostUrl + "\">post</a>" })
        using (TestHttpServer silent = new TestHttpServer { Body = "<p>Nothing here</p>" })
        {
            // HTML in the excerpt makes the ping Spam even though the sender's page does link
            // back.
            TrackbackBase_Accessor html = Ping(new SiteTrackback(), Form(linking.Url, "Buy <a href=\"http://pills.example/\">pills</a>"));
            Assert.True(html.ExcerptContainsHtml);
            Assert.Equal(TrackbackBase.TrackbackStatus.Spam, html.Status);

            TrackbackBase_Accessor noLink = Ping(new SiteTrackback(), Form(silent.Url));
            Assert.False(noLink.SenderHasLink);
            Assert.Equal(TrackbackBase.TrackbackStatus.Spam, noLink.Status);
            // Spam is answered with the same error code 1 as an invalid ping.
            Assert.Contains("<error>1</error>", Answer(new SiteTrackback(), Form(silent.Url)));

            Assert.Equal(TrackbackBase.TrackbackStatus.Spam, Ping(new SiteTrackback(), Form("http://127.0.0.1:" + Services.FreePort() + "/")).Status);

            SiteTrackback unexamined = new SiteTrackback { ExamineSendersUrl = false };
            // With examination off, a sender page without the link is still Valid, so the link
            // check only happens when examining.
            Assert.Equal(TrackbackBase.TrackbackStatus.Valid, Ping(unexamined, Form(silent.Url)).Status);
        }
    }
}
