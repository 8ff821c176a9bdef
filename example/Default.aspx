<%@ Page Language="C#" %>
<%@ Register Assembly="Subkismet" Namespace="Subkismet.Captcha" TagPrefix="sk" %>
<%@ Import Namespace="System.Configuration" %>
<%@ Import Namespace="System.Net" %>
<%@ Import Namespace="Subkismet" %>
<%@ Import Namespace="Subkismet.Captcha" %>
<%@ Import Namespace="Subkismet.Services.GoogleSafeBrowsing" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        captchaImage.ImageUrl = "CaptchaImage.axd?spec=" + Server.UrlEncode(new CaptchaInfo().ToEncryptedString());
    }

    protected void Post_Click(object sender, EventArgs e)
    {
        if (!IsValid)
        {
            return;
        }
        Comment comment = new Comment(IPAddress.Parse(Request.UserHostAddress), Request.UserAgent);
        comment.Author = author.Text;
        comment.AuthorEmail = email.Text;
        Uri website;
        comment.AuthorUrl = Uri.TryCreate(url.Text, UriKind.Absolute, out website) ? website : null;
        comment.Content = content.Text;
        comment.CommentType = "comment";
        Akismet<Comment> akismet = Akismet<Comment>.CreateSimpleAkismet(ConfigurationManager.AppSettings["AkismetApiKey"], new Uri(ConfigurationManager.AppSettings["BlogUrl"]));
        string verdicts = "Akismet: " + (akismet.IsSpam(comment) ? "spam" : "not spam");

        GoogleSafeBrowsing safeBrowsing = new GoogleSafeBrowsing(ConfigurationManager.AppSettings["SafeBrowsingApiKey"]);
        safeBrowsing.UpdateList(BlackListType.Phishing);
        safeBrowsing.UpdateList(BlackListType.Malware);
        foreach (string link in safeBrowsing.GetLinksFromText(content.Text + " " + url.Text))
        {
            verdicts += "; " + link + ": " + safeBrowsing.CheckLink(link);
        }
        verdict.Text = Server.HtmlEncode(verdicts);
    }
</script>
<html>
<body>
<form runat="server">
    <p>Name <asp:TextBox ID="author" runat="server" /></p>
    <p>Email <asp:TextBox ID="email" runat="server" /></p>
    <p>Web site <asp:TextBox ID="url" runat="server" /></p>
    <p>Comment <asp:TextBox ID="content" TextMode="MultiLine" runat="server" /></p>
    <sk:HoneypotCaptcha ID="honeypot" ErrorMessage="Leave the hidden field empty." runat="server" />
    <sk:InvisibleCaptcha ID="invisible" Accessible="true" CaptchaTimeout="600" ErrorMessage="Please answer the question." runat="server" />
    <p><asp:Image ID="captchaImage" AlternateText="Captcha" runat="server" /></p>
    <asp:Button ID="post" Text="Post" OnClick="Post_Click" runat="server" />
    <p id="verdicts"><asp:Label ID="verdict" runat="server" /></p>
</form>
</body>
</html>
