/*
 * Gives unit tests access to the non-public members of Subkismet.Captcha.InvisibleCaptcha by
 * wrapping an instance in a PrivateObject and forwarding each call to it through reflection. A
 * test builds the shadow from a ready PrivateObject or calls AttachShadow on a live captcha. From
 * then on, every property, every OnInit, OnPreRender and Render override, and every field access
 * is routed by member name to that wrapped object. This class adds no state beyond the static
 * PrivateType it shares across instances.
 */
namespace Subkismet.Captcha {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Captcha.InvisibleCaptcha")]
    public class InvisibleCaptcha_Accessor : CaptchaBase_Accessor {
        
        /// <summary>
        /// Shared by every instance of this shadow; it names the target by assembly and full type
        /// name and is the type AttachShadow pairs with each wrapped object.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the class is first used; if the named assembly or type cannot be
        /// loaded, the failure surfaces as a TypeInitializationException on whichever member is
        /// touched first.
        /// </summary>
        static InvisibleCaptcha_Accessor() {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Captcha.InvisibleCaptcha");
        }
        
        /// <summary>
        /// Access for the private object in the type
        /// </summary>
        public InvisibleCaptcha_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Access for the shadowed type
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attach the shadow to an existing instance of the type
        /// </summary>
        public static InvisibleCaptcha_Accessor AttachShadow(object a) {
            // Pairing the object with the shared PrivateType makes member lookups run against
            // InvisibleCaptcha rather than only the object's runtime type.
            return new InvisibleCaptcha_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VisibleAnswerFieldName")]
        public string VisibleAnswerFieldName {
            // The number after the @ in each shadowing name matches the count of arguments the
            // wrapper passes, here none, so the empty Type[] selects the parameterless getter.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_VisibleAnswerFieldName@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_VisibleAnswerFieldName", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Accessible")]
        public bool Accessible {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Accessible@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Accessible", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Accessible@1")]
            set {
                // The two arrays are parallel: a[0] gives the parameter type that picks the
                // one-argument setter, and b[0] carries the boxed value handed to it.
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = ((bool)(value));
                m_privateObject.Invoke("set_Accessible", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CaptchaInputClientId")]
        public string CaptchaInputClientId {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CaptchaInputClientId@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_CaptchaInputClientId", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnInit@1")]
        public override void OnInit(EventArgs e) {
            // Calls the wrapped captcha's OnInit by name, so the InvisibleCaptcha implementation
            // runs on the wrapped object with the event arguments the test supplies.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(EventArgs);
            b[0] = ((EventArgs)(e));
            m_privateObject.Invoke("OnInit", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnPreRender@1")]
        public override void OnPreRender(EventArgs e) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(EventArgs);
            b[0] = ((EventArgs)(e));
            m_privateObject.Invoke("OnPreRender", a, b);
        }
        
        /// <summary>
        /// Whatever the wrapped Render writes goes to the writer the test passes in, so the markup
        /// can be inspected after the call returns.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Render@1")]
        public override void Render(HtmlTextWriter writer) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(HtmlTextWriter);
            b[0] = ((HtmlTextWriter)(writer));
            m_privateObject.Invoke("Render", a, b);
        }
        
        /// <summary>
        /// A null string returned by the wrapped method passes through the string cast unchanged.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetClientSpecifiedAnswer@0")]
        public override string GetClientSpecifiedAnswer() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((string)(m_privateObject.Invoke("GetClientSpecifiedAnswer", a, b)));
        }
        
        /// <summary>
        /// Reads and writes the instance field directly by name, bypassing any property, so a test
        /// can preset or inspect it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("directions")]
        public string directions {
            get {
                return ((string)(m_privateObject.GetField("directions")));
            }
            set {
                m_privateObject.SetField("directions", ((string)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("rnd")]
        public Random rnd {
            get {
                return ((Random)(m_privateObject.GetField("rnd")));
            }
            set {
                m_privateObject.SetField("rnd", ((Random)(value)));
            }
        }
    }
}
