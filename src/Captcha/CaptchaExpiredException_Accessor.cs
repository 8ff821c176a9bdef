/*
 * Lets test code attach to instances of Subkismet.Captcha.CaptchaExpiredException through a
 * PrivateType resolved once in the static constructor. No private members are wrapped, so it only
 * offers the shared type handle and AttachShadow.
 */
namespace Subkismet.Captcha
{
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Captcha.CaptchaExpiredException")]
    public class CaptchaExpiredException_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        #region Constructors
        
        static CaptchaExpiredException_Accessor()
        {
            // Resolves the exception type by assembly and type name when the class is first used;
            // an unresolvable name makes the whole accessor unusable.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Captcha.CaptchaExpiredException");
        }

        /// <summary>
        ///Initializes a shadow accessor associated with a specified object.
        ///</summary>
        public CaptchaExpiredException_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        #endregion

        #region Properties
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        public static CaptchaExpiredException_Accessor AttachShadow(object target)
        {
            // Wraps an existing exception object so tests can reach its members through the
            // inherited PrivateObject.
            return new CaptchaExpiredException_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
    }
}
