using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Subkismet.Captcha
{
    /// <summary>
    /// A validator that renders a text field people don't see; robots that fill in every field
    /// fill it in too, and that post is not valid. It validates no other control.
    /// </summary>
    public class HoneypotCaptcha : BaseValidator
    {
        private string text = "Leave this field empty";

        public HoneypotCaptcha()
        {
            EnableClientScript = false;
        }

        /// <summary>
        /// The CSS class of the error message.
        /// </summary>
        public string ErrorCssClass
        {
            get { return (string)ViewState["ErrorCssClass"]; }
            set { ViewState["ErrorCssClass"] = value; }
        }

        /// <summary>
        /// Hides the field with an inline style; when false, the control's CssClass must hide it.
        /// </summary>
        public bool UseInlineStyleToHide
        {
            get { return (bool)(ViewState["UseInlineStyleToHide"] ?? true); }
            set { ViewState["UseInlineStyleToHide"] = value; }
        }

        /// <summary>
        /// The label of the hidden field.
        /// </summary>
        public override string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// What was posted in the hidden field.
        /// </summary>
        public string SubmittedValue
        {
            get { return Page.Request.Form[UniqueID]; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (UseInlineStyleToHide)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }
            else
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.AddAttribute(HtmlTextWriterAttribute.For, ClientID);
            writer.RenderBeginTag(HtmlTextWriterTag.Label);
            writer.Write(HttpUtility.HtmlEncode(Text));
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, string.Empty);
            writer.AddAttribute("autocomplete", "off");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.RenderEndTag();
            if (!IsValid)
            {
                if (!string.IsNullOrEmpty(ErrorCssClass))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, ErrorCssClass);
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.Write(ErrorMessage);
                writer.RenderEndTag();
            }
        }

        protected override bool EvaluateIsValid()
        {
            return string.IsNullOrEmpty(SubmittedValue);
        }

        protected override bool ControlPropertiesValid()
        {
            return true;
        }
    }
}
