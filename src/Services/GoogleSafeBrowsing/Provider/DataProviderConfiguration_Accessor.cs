/*
 * Lets unit tests read and change members of
 * Subkismet.Services.GoogleSafeBrowsing.Provider.DataProviderConfiguration that are otherwise out
 * of reach. It wraps an instance in a PrivateObject and invokes its property accessors by name
 * through reflection. A shadow comes either from a ready PrivateObject or from AttachShadow on an
 * existing configuration object, and every value read or written lives on that wrapped object.
 */
namespace Subkismet.Services.GoogleSafeBrowsing.Provider {
    using System;
    using System.Configuration;
    using System.Configuration.Provider;
    using System.Web;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.Provider.DataProviderConfiguration")]
    public class DataProviderConfiguration_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Static and shared by all shadows of this type; it is built once from the assembly and
        /// full type name and reused by AttachShadow.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static DataProviderConfiguration_Accessor() {
            // If the assembly or type cannot be resolved, this static constructor throws, and the
            // error shows up as a TypeInitializationException on first use of the class.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Provider.DataProviderConfiguration");
        }
        
        /// <summary>
        /// Access for the private object in the type
        /// </summary>
        public DataProviderConfiguration_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        public static DataProviderConfiguration_Accessor AttachShadow(object a) {
            // Wraps the given object with the shared PrivateType so lookups use
            // DataProviderConfiguration's members.
            return new DataProviderConfiguration_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Providers")]
        public ProviderSettingsCollection Providers {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Providers@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // With no parameter types the parameterless getter is chosen; a null result passes
                // through the reference cast unchanged.
                return ((ProviderSettingsCollection)(m_privateObject.Invoke("get_Providers", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Default")]
        public string Default {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Default@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_Default", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Default@1")]
            set {
                // The single typeof(string) entry selects the one-argument setter, and b[0] holds
                // the new value, which may be null.
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Default", a, b);
            }
        }
    }
}
