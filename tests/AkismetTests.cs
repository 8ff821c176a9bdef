/*
 * Tests the Akismet client, its interface and the generic Akismet<TInput> wrapper against the
 * services reached through Services.Proxy, and HttpClient against a local TestHttpServer and a
 * silent socket. Accessor wrappers let the tests read and replace members such as httpClient and
 * checkUrl. Spam and ham reports are followed by checks of the same comment, so those steps rely
 * on the server remembering what it was told.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using Subkismet;
using Xunit;

public class AkismetTests
{
    private static readonly Uri root = new Uri("http://blog.example/");

    /// <summary>
    /// Every client built here sends through Services.Proxy; the key defaults to Services.ApiKey.
    /// </summary>
    private static AkismetClient_Accessor Client(string key = Services.ApiKey)
    {
        AkismetClient_Accessor client = AkismetClient_Accessor.AttachShadow(new AkismetClient(key, root));
        client.Proxy = Services.Proxy;
        return client;
    }

    private static Comment NewComment(string author, string content)
    {
        // The address and agent reappear as user_ip and user_agent in the form checked below.
        Comment comment = new Comment(IPAddress.Parse("192.0.2.7"), "Mozilla/5.0");
        comment.Author = author;
        comment.Content = content;
        return comment;
    }

    /// <summary>A site's own comment type, which Akismet&lt;TInput&gt; converts.</summary>
    private class Post
    {
        public string Who, Text;
    }

    private static Akismet_Accessor<Post> PostAkismet()
    {
        Converter<Post, Comment> convert = post => NewComment(post.Who, post.Text);
        // Target is the wrapped AkismetClient, so this Akismet<Post> shares its key and proxy;
        // convert turns each Post into a Comment before sending.
        return Akismet_Accessor<Post>.AttachShadow(new Akismet<Post>(Client().Target as IAkismetClient, convert));
    }

    [Fact]
    public void VerifiesKeysThroughTheClientItsInterfaceAndAkismet()
    {
        Assert.True(Client().VerifyApiKey());
        Assert.False(Client("unknown-key").VerifyApiKey());

        // Built with an unknown key; the true result shows that a key set later through the
        // interface is the one verified.
        IAkismetClient_Accessor byInterface = IAkismetClient_Impl.AttachShadow(new AkismetClient("unknown-key", root));
        byInterface.Proxy = Services.Proxy;
        byInterface.ApiKey = Services.ApiKey;
        Assert.True(byInterface.VerifyApiKey());

        Akismet_Accessor<Comment> simple = Akismet_Accessor<Comment>.AttachShadow(Akismet_Accessor<Comment>.CreateSimpleAkismet(Services.ApiKey, root));
        // The simple Akismet builds its own client, so the proxy has to be set on that inner
        // client.
        simple.akismet.Proxy = Services.Proxy;
        Assert.True(simple.VerifyApiKey());
    }

    [Fact]
    public void ChecksCommentsDirectlyAndThroughAConverter()
    {
        // The author viagra-test-123 is expected to be reported as spam, while an ordinary comment
        // is not.
        Assert.True(Client().CheckCommentForSpam(NewComment("viagra-test-123", "Buy now")));
        Assert.False(Client().CheckCommentForSpam(NewComment("Ann", "Nice post")));
        Assert.True(PostAkismet().IsSpam(new Post { Who = "viagra-test-123", Text = "Buy now" }));
    }

    private class RecordingHttpClient : HttpClient
    {
        public string Url, UserAgent, Form;
        public int Timeout;

        /// <summary>
        /// Records the arguments instead of sending and answers "false", a defined answer, so
        /// CheckCommentForSpam returns normally.
        /// </summary>
        public override string PostRequest(Uri url, string userAgent, int timeout, string formParameters, IWebProxy proxy)
        {
            Url = url.ToString();
            UserAgent = userAgent;
            Timeout = timeout;
            Form = formParameters;
            return "false";
        }
    }

    [Fact]
    public void SendsEveryFieldWithTheUserAgentAndTimeout()
    {
        AkismetClient_Accessor client = Client();
        RecordingHttpClient http = new RecordingHttpClient();
        // Replacing the client's httpClient keeps this test off the network.
        client.httpClient = http;
        client.UserAgent = AkismetClient_Accessor.BuildUserAgent("Blog");
        client.Timeout = 1234;
        Comment comment = NewComment("Ann", "Hi & bye");
        comment.AuthorEmail = "ann@example.org";
        comment.AuthorUrl = new Uri("http://ann.example/");
        comment.Referrer = "http://ref.example/";
        comment.Permalink = new Uri("http://blog.example/post");
        comment.CommentType = "comment";
        comment.ServerEnvironmentVariables["HTTP_ACCEPT"] = "text/html";

        client.CheckCommentForSpam(comment);

        Assert.Equal("http://test-key.rest.akismet.com/1.1/comment-check", http.Url);
        // The agent puts the name passed to BuildUserAgent before the library's own part, joined
        // by " | ".
        Assert.Equal("Blog | Subkismet/1.0.3.0", http.UserAgent);
        Assert.Equal(1234, http.Timeout);
        // Values are URL-encoded with lower case hex and spaces as "+" ("Hi & bye" becomes
        // "Hi+%26+bye"), and the server variable follows the comment fields.
        Assert.Equal("blog=http%3a%2f%2fblog.example%2f&user_ip=192.0.2.7&user_agent=Mozilla%2f5.0&referrer=http%3a%2f%2fref.example%2f"
            + "&permalink=http%3a%2f%2fblog.example%2fpost&comment_type=comment&comment_author=Ann&comment_author_email=ann%40example.org"
            + "&comment_author_url=http%3a%2f%2fann.example%2f&comment_content=Hi+%26+bye&HTTP_ACCEPT=text%2fhtml", http.Form);
    }

    [Fact]
    public void ChangingTheKeyMovesTheServiceUrls()
    {
        AkismetClient_Accessor client = Client();
        client.ApiKey = "other";
        // The key is the first label of each service host, so setting ApiKey rebuilds all three
        // URLs.
        Assert.Equal("http://other.rest.akismet.com/1.1/submit-spam", client.submitSpamUrl.ToString());
        Assert.Equal("http://other.rest.akismet.com/1.1/submit-ham", client.submitHamUrl.ToString());
        Assert.Equal("http://other.rest.akismet.com/1.1/comment-check", client.checkUrl.ToString());
    }

    [Fact]
    public void ReportsSpamAndHam()
    {
        // A fresh Guid makes the text unique, so a verdict recorded for the same author and
        // content by an earlier run can't decide the check.
        Comment comment = NewComment("Bob", "Cheap pills " + Guid.NewGuid());
        Client().SubmitSpam(comment);
        Assert.True(Client().CheckCommentForSpam(comment));
        Client().SubmitHam(comment);
        Assert.False(Client().CheckCommentForSpam(comment));

        Post post = new Post { Who = "Carl", Text = "Cheap watches " + Guid.NewGuid() };
        PostAkismet().SubmitSpam(post);
        Assert.True(PostAkismet().IsSpam(post));
        PostAkismet().SubmitGoodFeedback(post);
        Assert.False(PostAkismet().IsSpam(post));
    }

    [Fact]
    public void AnUndefinedAnswerOrAnHttpErrorRaisesInvalidResponse()
    {
        // An unknown key gets the answer "invalid", neither true nor false, so the exception
        // carries status 200.
        InvalidResponseException undefined = Assert.Throws<InvalidResponseException>(() => Client("unknown-key").CheckCommentForSpam(NewComment("Ann", "Hi")));
        Assert.Equal(HttpStatusCode.OK, undefined.HttpStatus);

        AkismetClient_Accessor client = Client();
        // A path the server doesn't know gets 404, which the exception reports as its HttpStatus.
        client.checkUrl = new Uri("http://test-key.rest.akismet.com/1.1/no-such-call");
        InvalidResponseException error = Assert.Throws<InvalidResponseException>(() => client.CheckCommentForSpam(NewComment("Ann", "Hi")));
        Assert.Equal(HttpStatusCode.NotFound, error.HttpStatus);

        using (MemoryStream stream = new MemoryStream())
        {
            // The round trip through BinaryFormatter shows that HttpStatus survives serialization.
            new BinaryFormatter().Serialize(stream, error);
            stream.Position = 0;
            Assert.Equal(HttpStatusCode.NotFound, ((InvalidResponseException)new BinaryFormatter().Deserialize(stream)).HttpStatus);
        }
    }

    [Fact]
    public void HttpClientSendsTheUserAgentHonoursProxyAndTimeout()
    {
        HttpClient_Accessor http = HttpClient_Accessor.AttachShadow(new HttpClient());
        using (TestHttpServer server = new TestHttpServer { Body = "page" })
        {
            Assert.Equal("page", http.GetRequest(new Uri(server.Url), "Agent/1", 5000, null));
            Assert.Equal("Agent/1", server.UserAgent);
            Assert.Equal("page", http.PostRequest(new Uri(server.Url), "Agent/2", 5000, "a=b"));
            Assert.Equal("Agent/2", server.UserAgent);
        }
        // The overload with a proxy reaches the verify-key call and returns its raw body.
        Assert.Equal("valid", http.PostRequest(new Uri("http://rest.akismet.com/1.1/verify-key"), "Agent", 5000, "key=" + Services.ApiKey, Services.Proxy));

        // Port 0 takes a free port; the listener queues connections but never answers, so the 300
        // ms request ends with status Timeout.
        System.Net.Sockets.TcpListener silent = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        try
        {
            Uri url = new Uri("http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/");
            WebException timeout = Assert.Throws<WebException>(() => http.GetRequest(url, "Agent", 300, null));
            Assert.Equal(WebExceptionStatus.Timeout, timeout.Status);
        }
        finally
        {
            // In finally so the port is released even when an assertion fails.
            silent.Stop();
        }
    }
}
