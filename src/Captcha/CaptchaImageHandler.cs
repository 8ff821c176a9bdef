using System.Drawing.Imaging;
using System.Net;
using System.Web;

namespace Subkismet.Captcha
{
    /// <summary>
    /// Serves the image of the challenge whose encrypted CaptchaInfo is in the query string's
    /// "spec" parameter. Map it to a path in web.config.
    /// </summary>
    public class CaptchaImageHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            CaptchaInfo info = CaptchaInfo.FromEncryptedString(context.Request.QueryString["spec"]);
            if (info == null)
            {
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                context.Response.StatusDescription = "No such captcha image";
                return;
            }
            using (CaptchaImage image = new CaptchaImage())
            {
                image.Text = info.Text;
                image.Width = info.Width;
                image.Height = info.Height;
                image.Font = info.FontFamily;
                image.FontWarp = info.WarpFactor;
                context.Response.ContentType = "image/jpeg";
                context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
                image.Image.Save(context.Response.OutputStream, ImageFormat.Jpeg);
            }
        }

        public bool IsReusable
        {
            get { return true; }
        }
    }
}
