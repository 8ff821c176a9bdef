/*
 * Lets tests call CaptchaBase's protected members from outside. Each method forwards its arguments
 * by reflection to the same-named member of the wrapped PrivateObject and returns what that member
 * returns.
 */
namespace Subkismet.Captcha {
    using System;
    using System.Web.UI;
    
    
    /// <summary>
    /// Ties this shadow to CaptchaBase by its full type name.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Captcha.CaptchaBase")]
    public class CaptchaBase_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Access for the private object in the type
        /// </summary>
        public CaptchaBase_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// The number after @ matches the shadowed member's parameter count.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnInit@1")]
        public virtual void OnInit(EventArgs e) {
            // The Type array picks the overload that takes one EventArgs.
            m_privateObject.Invoke("OnInit", new System.Type[] { typeof(EventArgs) }, new object[] { e });
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnPreRender@1")]
        public virtual void OnPreRender(EventArgs e) {
            m_privateObject.Invoke("OnPreRender", new System.Type[] { typeof(EventArgs) }, new object[] { e });
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Render@1")]
        public virtual void Render(HtmlTextWriter writer) {
            m_privateObject.Invoke("Render", new System.Type[] { typeof(HtmlTextWriter) }, new object[] { writer });
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetClientSpecifiedAnswer@0")]
        public virtual string GetClientSpecifiedAnswer() {
            // An empty Type array selects the parameterless overload, and the object result is
            // cast back to string.
            return ((string)(m_privateObject.Invoke("GetClientSpecifiedAnswer", new System.Type[0], new object[0])));
        }
    }
}
