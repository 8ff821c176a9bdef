using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Subkismet.Captcha
{
    /// <summary>
    /// A validator that keeps a captcha's encrypted answer, and the time it was made, in the page,
    /// and checks the answer the client sends back against it. It validates no other control.
    /// </summary>
    public abstract class CaptchaBase : BaseValidator
    {
        private string encryptedAnswer;
        private bool expired;

        protected CaptchaBase()
        {
            EnableClientScript = false;
        }

        /// <summary>
        /// How many seconds an answer stays good; 0 for ever.
        /// </summary>
        public int CaptchaTimeout
        {
            get { return (int)(ViewState["CaptchaTimeout"] ?? 0); }
            set { ViewState["CaptchaTimeout"] = value; }
        }

        /// <summary>
        /// The message shown instead of ErrorMessage when the answer came back after CaptchaTimeout.
        /// </summary>
        public string CaptchaExpiredErrorMessage
        {
            get { return (string)ViewState["CaptchaExpiredErrorMessage"] ?? "The form has expired. Please try again."; }
            set { ViewState["CaptchaExpiredErrorMessage"] = value; }
        }

        /// <summary>
        /// The name of the hidden field that carries the encrypted answer and date.
        /// </summary>
        protected string HiddenEncryptedAnswerFieldName
        {
            get { return UniqueID + "$answerAndDate"; }
        }

        /// <summary>
        /// Sets the answer that this rendering of the control expects back.
        /// </summary>
        protected void SetAnswer(string answer)
        {
            encryptedAnswer = CaptchaEncryption.Encrypt(AnswerAndDate.Format(answer, DateTime.UtcNow));
        }

        /// <summary>
        /// The answer the client sent.
        /// </summary>
        protected abstract string GetClientSpecifiedAnswer();

        protected override bool ControlPropertiesValid()
        {
            return true;
        }

        protected override bool EvaluateIsValid()
        {
            AnswerAndDate answer = AnswerAndDate.ParseAnswerAndDate(Page.Request.Form[HiddenEncryptedAnswerFieldName], CaptchaTimeout);
            if (answer == null)
            {
                return false;
            }
            try
            {
                return IsAnswerCorrect(answer);
            }
            catch (CaptchaExpiredException)
            {
                expired = true;
                return false;
            }
        }

        /// <summary>
        /// Whether the client sent the expected answer; raises CaptchaExpiredException when it came too late.
        /// </summary>
        private bool IsAnswerCorrect(AnswerAndDate answer)
        {
            if (answer.Expired)
            {
                throw new CaptchaExpiredException(CaptchaExpiredErrorMessage);
            }
            string clientAnswer = GetClientSpecifiedAnswer();
            return clientAnswer != null && string.Equals(answer.Answer, clientAnswer.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, HiddenEncryptedAnswerFieldName);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, encryptedAnswer);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            if (expired)
            {
                // Set after the view state was saved, so it lasts for this response only.
                ErrorMessage = CaptchaExpiredErrorMessage;
            }
            base.Render(writer);
        }
    }
}
