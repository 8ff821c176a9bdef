using System;
using System.Globalization;
using System.Web;
using System.Web.UI;

namespace Subkismet.Captcha
{
    /// <summary>
    /// A captcha that people don't see: client script works out the answer to a simple question
    /// and fills it in. When Accessible, the question and a field for its answer are shown to
    /// readers without script.
    /// </summary>
    public class InvisibleCaptcha : CaptchaBase
    {
        private string directions = "Please add {0} and {1} and type the answer here:";
        private Random rnd = new Random();
        private int firstNumber;
        private int secondNumber;

        /// <summary>
        /// Whether the question is shown to readers without script.
        /// </summary>
        public bool Accessible
        {
            get { return (bool)(ViewState["Accessible"] ?? false); }
            set { ViewState["Accessible"] = value; }
        }

        /// <summary>
        /// The name of the visible answer field.
        /// </summary>
        public string VisibleAnswerFieldName
        {
            get { return ClientID + "_visibleAnswer"; }
        }

        /// <summary>
        /// The id, and name, of the hidden input that the script fills in.
        /// </summary>
        public string CaptchaInputClientId
        {
            get { return ClientID + "_answer"; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            firstNumber = rnd.Next(1, 10);
            secondNumber = rnd.Next(1, 10);
            SetAnswer((firstNumber + secondNumber).ToString(CultureInfo.InvariantCulture));
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, CaptchaInputClientId);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, CaptchaInputClientId);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.Write(string.Format(CultureInfo.InvariantCulture,
                "<script type=\"text/javascript\">document.getElementById('{0}').value = {1} + {2};</script>",
                CaptchaInputClientId, firstNumber, secondNumber));
            if (Accessible)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Noscript);
                writer.AddAttribute(HtmlTextWriterAttribute.For, VisibleAnswerFieldName);
                writer.RenderBeginTag(HtmlTextWriterTag.Label);
                writer.Write(HttpUtility.HtmlEncode(string.Format(CultureInfo.CurrentCulture, directions, firstNumber, secondNumber)));
                writer.RenderEndTag();
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, VisibleAnswerFieldName);
                writer.AddAttribute(HtmlTextWriterAttribute.Id, VisibleAnswerFieldName);
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            base.Render(writer);
        }

        /// <summary>
        /// The answer the script filled in or, failing that, the one typed into the visible field.
        /// </summary>
        protected override string GetClientSpecifiedAnswer()
        {
            string answer = Page.Request.Form[CaptchaInputClientId];
            if (string.IsNullOrEmpty(answer))
            {
                answer = Page.Request.Form[VisibleAnswerFieldName];
            }
            return answer;
        }
    }
}
