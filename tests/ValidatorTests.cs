/*
 * Tests the captcha validators by putting each one alone on a page and running that page through a
 * TestWorkerRequest. A GET only renders the page, and a POST also validates it. For the invisible
 * captcha, the random source is replaced by a seeded Random, so a second Random with the same seed
 * predicts the question and answer. The encrypted answer-and-date field is then scraped from the
 * HTML and posted back with right, wrong, tampered or late answers. The honeypot tests check how
 * it hides its field and whether a filled field fails.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Subkismet.Captcha;
using Xunit;

public class ValidatorTests
{
    /// <summary>A page holding one validator, that validates when the form is posted.</summary>
    private class ValidatorPage : Page
    {
        private readonly BaseValidator validator;

        public ValidatorPage(BaseValidator validator)
        {
            this.validator = validator;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The validator is added during init, so it is in the control tree by the time OnLoad
            // calls Validate.
            Controls.Add(validator);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A GET only renders the page, so IsValid is checked only after POST runs.
            if (Request.HttpMethod == "POST")
            {
                Validate();
            }
        }
    }

    private static string Show(BaseValidator validator, string form = null)
    {
        // When form is null, the page is shown with a GET and no body; otherwise the form is
        // POSTed. Either way the rendered HTML is returned.
        return new TestWorkerRequest("Default.aspx", "", form == null ? "GET" : "POST", form).Run(new ValidatorPage(validator));
    }

    private static InvisibleCaptcha NewInvisible(int timeout = 0)
    {
        // CaptchaTimeout defaults to 0, which the expiry test shows never expires.
        return new InvisibleCaptcha { ID = "captcha", Accessible = true, ErrorMessage = "Wrong answer", CaptchaTimeout = timeout };
    }

    /// <summary>Shows a new invisible captcha and returns its encrypted answer, its answer and the page.</summary>
    private static string[] ShowInvisible(int seed)
    {
        InvisibleCaptcha captcha = NewInvisible();
        // The captcha draws from a Random seeded with seed, so the test can replay the same
        // sequence.
        InvisibleCaptcha_Accessor.AttachShadow(captcha).rnd = new Random(seed);
        string html = Show(captcha);
        Random same = new Random(seed);
        // Next(1, 10) gives 1 to 9, so the expected answer is the sum of the first two draws and
        // lies between 2 and 18.
        string answer = (same.Next(1, 10) + same.Next(1, 10)).ToString();
        // Reads the value of the hidden captcha$answerAndDate field; it is URL-encoded at the next
        // step because forms post it after "captcha%24answerAndDate=".
        string encrypted = Regex.Match(html, "name=\"captcha\\$answerAndDate\" value=\"([^\"]+)\"").Groups[1].Value;
        // The results are ordered as encoded answer-and-date at index 0, plain answer at index 1
        // and page HTML at index 2.
        return new[] { HttpUtility.UrlEncode(encrypted), answer, html };
    }

    [Fact]
    public void InvisibleCaptchaRendersItsQuestionAndTakesEitherAnswer()
    {
        string[] shown = ShowInvisible(7);
        // This captcha is never rendered; it is used only to read the expected client id,
        // directions text and visible field name.
        InvisibleCaptcha_Accessor accessor = InvisibleCaptcha_Accessor.AttachShadow(NewInvisible());
        Random same = new Random(7);
        int first = same.Next(1, 10), second = same.Next(1, 10);
        Assert.Contains("<input type=\"hidden\" name=\"captcha_answer\" id=\"" + accessor.CaptchaInputClientId + "\" />", shown[2]);
        Assert.Contains("document.getElementById('captcha_answer').value = " + first + " + " + second + ";", shown[2]);
        Assert.Contains(HttpUtility.HtmlEncode(string.Format(accessor.directions, first, second)), shown[2]);
        Assert.Contains("name=\"" + accessor.VisibleAnswerFieldName + "\"", shown[2]);

        // The answer is accepted from either the scripted hidden field or the visible field.
        foreach (string field in new[] { "captcha_answer", "captcha_visibleAnswer" })
        {
            InvisibleCaptcha captcha = NewInvisible();
            Show(captcha, "captcha%24answerAndDate=" + shown[0] + "&" + field + "=" + shown[1]);
            Assert.True(captcha.IsValid, field);
            Assert.Equal(shown[1], InvisibleCaptcha_Accessor.AttachShadow(captcha).GetClientSpecifiedAnswer());
        }
    }

    [Fact]
    public void WrongEmptyOrAlteredAnswersAreNotValid()
    {
        string[] shown = ShowInvisible(3);
        // The wrong answer is one more than the right one.
        string wrong = (int.Parse(shown[1]) + 1).ToString();
        // Overwrites the first four characters of the decoded encrypted value, and the captcha
        // must reject the altered value even with the right answer.
        string altered = HttpUtility.UrlEncode("AAAA" + HttpUtility.UrlDecode(shown[0]).Substring(4));
        foreach (string form in new[] {
            "captcha%24answerAndDate=" + shown[0] + "&captcha_answer=" + wrong,
            "captcha%24answerAndDate=" + shown[0],
            "captcha%24answerAndDate=" + altered + "&captcha_answer=" + shown[1] })
        {
            InvisibleCaptcha captcha = NewInvisible();
            string html = Show(captcha, form);
            Assert.False(captcha.IsValid, form);
            Assert.Contains("Wrong answer", html);
        }
    }

    [Fact]
    public void AnswersExpireAfterTheTimeout()
    {
        string[] shown = ShowInvisible(5);
        // Parses with a 1-second timeout; the parsed date is UTC and falls within the last ten
        // seconds.
        AnswerAndDate_Accessor parsed = AnswerAndDate_Accessor.AttachShadow(AnswerAndDate_Accessor.ParseAnswerAndDate(HttpUtility.UrlDecode(shown[0]), 1));
        Assert.Equal(shown[1], parsed.Answer);
        Assert.InRange(parsed.Date, DateTime.UtcNow.AddSeconds(-10), DateTime.UtcNow);
        Assert.False(parsed.Expired);

        // Waits just past the 1-second timeout.
        Thread.Sleep(1100);
        Assert.True(AnswerAndDate_Accessor.AttachShadow(AnswerAndDate_Accessor.ParseAnswerAndDate(HttpUtility.UrlDecode(shown[0]), 1)).Expired);
        // A timeout of 0 never expires, however old the date.
        Assert.False(AnswerAndDate_Accessor.AttachShadow(AnswerAndDate_Accessor.ParseAnswerAndDate(HttpUtility.UrlDecode(shown[0]), 0)).Expired);

        InvisibleCaptcha captcha = NewInvisible(1);
        captcha.CaptchaExpiredErrorMessage = "Too late";
        // A late but correct answer shows CaptchaExpiredErrorMessage in place of ErrorMessage.
        string html = Show(captcha, "captcha%24answerAndDate=" + shown[0] + "&captcha_answer=" + shown[1]);
        Assert.False(captcha.IsValid);
        Assert.Contains("Too late", html);
        Assert.DoesNotContain("Wrong answer", html);
    }

    [Fact]
    public void HoneypotIsValidOnlyWhenItsHiddenFieldStaysEmpty()
    {
        HoneypotCaptcha honeypot = new HoneypotCaptcha { ID = "trap", ErrorMessage = "No robots", ErrorCssClass = "error" };
        HoneypotCaptcha_Accessor.AttachShadow(honeypot).Text = "Leave me";
        string html = Show(honeypot);
        // By default the field is hidden with an inline style; with UseInlineStyleToHide false,
        // the div uses CssClass instead.
        Assert.Contains("<div style=\"display:none;\">", html);
        Assert.Contains("<label for=\"trap\">Leave me</label><input type=\"text\" name=\"trap\" id=\"trap\" value=\"\"", html);

        HoneypotCaptcha byClass = new HoneypotCaptcha { ID = "trap", CssClass = "hidden", UseInlineStyleToHide = false };
        Assert.Contains("<div class=\"hidden\">", Show(byClass));

        honeypot = new HoneypotCaptcha { ID = "trap", ErrorMessage = "No robots", ErrorCssClass = "error" };
        // An empty trap field passes, whatever the other fields hold.
        Assert.DoesNotContain("No robots", Show(honeypot, "trap=&name=Ann"));
        Assert.True(honeypot.IsValid);

        honeypot = new HoneypotCaptcha { ID = "trap", ErrorMessage = "No robots", ErrorCssClass = "error" };
        html = Show(honeypot, "trap=spam&name=Bot");
        Assert.False(honeypot.IsValid);
        // A filled trap field fails, SubmittedValue keeps what was posted, and the error is
        // rendered inside a span with ErrorCssClass.
        Assert.Equal("spam", HoneypotCaptcha_Accessor.AttachShadow(honeypot).SubmittedValue);
        Assert.Contains("<span class=\"error\">No robots</span>", html);
    }
}
