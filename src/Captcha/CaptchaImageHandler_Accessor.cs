/*
 * Lets tests drive the image-challenge HTTP handler through a wrapper that forwards each call, by
 * reflection, to a hidden handler instance. The static constructor resolves the target type once,
 * and AttachShadow wraps an existing handler. ProcessRequest and IsReusable then forward to the
 * same-named members on that handler.
 */
using System;
using Subkismet.Captcha;

namespace Subkismet.Captcha
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Subkismet.Captcha.CaptchaImageHandler")]
    public class CaptchaImageHandler_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, global::System.Web.IHttpHandler
    {

        /// <summary>
        /// Set by the static constructor before any member of this class can run, so AttachShadow
        /// and ShadowedType always see it assigned.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static CaptchaImageHandler_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Captcha.CaptchaImageHandler");
        }

        public CaptchaImageHandler_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject o)
                : base(o) { }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static CaptchaImageHandler_Accessor AttachShadow(object instance)
        {
            return new CaptchaImageHandler_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(instance, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("ProcessRequest@1")]
        public void ProcessRequest(global::System.Web.HttpContext context)
        {
            // The parameter type is listed explicitly so the one-argument overload is still
            // matched when context is null, since a null value carries no type to infer from.
            System.Type[] argumentTypes = new System.Type[1];
            object[] argumentValues = new object[1];

            argumentTypes[0] = typeof(global::System.Web.HttpContext);
            argumentValues[0] = context;

            m_privateObject.Invoke("ProcessRequest", argumentTypes, argumentValues);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("IsReusable")]
        public bool IsReusable
        {
            // The @0 suffix in the Shadowing name is the parameter count of the shadowed accessor,
            // matching the empty arrays below.
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_IsReusable@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] argumentValues = new object[0];

                // The unboxing cast expects the target to return a boxed bool.
                return ((bool)(m_privateObject.Invoke("get_IsReusable", argumentTypes, argumentValues)));
            }
        }
    }
}
