/*
 * Gives unit tests direct access to the non-public methods and the apiKey field of
 * Subkismet.Services.GoogleSafeBrowsing.Synchronizer. Each wrapper packs its arguments into two
 * parallel arrays, one of parameter types that picks the exact method and one of values. It then
 * calls PrivateObject.Invoke on the wrapped synchronizer and casts the returned object back to the
 * declared type. Tests get a shadow through AttachShadow or the PrivateObject constructor before
 * calling any member, and all effects land on the wrapped instance.
 */
namespace Subkismet.Services.GoogleSafeBrowsing {
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Configuration.Provider;
    using System.Web;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.Synchronizer")]
    public class Synchronizer_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// One PrivateType for the Synchronizer type, shared by all shadows and set in the static
        /// constructor.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Synchronizer_Accessor() {
            // Resolved once; if the assembly or type cannot be loaded, the failure surfaces as a
            // TypeInitializationException on first use of this class.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Synchronizer");
        }
        
        /// <summary>
        /// Access for the private object in the type
        /// </summary>
        public Synchronizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        public static Synchronizer_Accessor AttachShadow(object a) {
            return new Synchronizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Update@1")]
        public bool Update(BlackListType listType) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(BlackListType);
            b[0] = ((BlackListType)(listType));
            return ((bool)(m_privateObject.Invoke("Update", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetData@2")]
        public string GetData(BlackListType listType, string apiKey) {
            // Order matters: a[0]/b[0] map to the BlackListType parameter and a[1]/b[1] to the
            // string, matching the two-parameter GetData; swapping the pairs would make the lookup
            // miss.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(BlackListType);
            a[1] = typeof(string);
            b[0] = ((BlackListType)(listType));
            b[1] = ((string)(apiKey));
            return ((string)(m_privateObject.Invoke("GetData", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetVersionFromText@1")]
        public string GetVersionFromText(string data) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(data));
            return ((string)(m_privateObject.Invoke("GetVersionFromText", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsUpdate@1")]
        public bool IsUpdate(string data) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(data));
            return ((bool)(m_privateObject.Invoke("IsUpdate", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetKeysFromText@1")]
        public List<Key> GetKeysFromText(string data) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(data));
            return ((List<Key>)(m_privateObject.Invoke("GetKeysFromText", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMd5Hash@1")]
        public string GetMd5Hash(string input) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(input));
            return ((string)(m_privateObject.Invoke("GetMd5Hash", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetLinksToCheck@1")]
        public List<string> GetLinksToCheck(List<string> links) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(List<string>);
            b[0] = ((List<string>)(links));
            return ((List<string>)(m_privateObject.Invoke("GetLinksToCheck", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RemoveDuplicates@1")]
        public List<string> RemoveDuplicates(List<string> results) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(List<string>);
            b[0] = ((List<string>)(results));
            return ((List<string>)(m_privateObject.Invoke("RemoveDuplicates", a, b)));
        }
        
        /// <summary>
        /// Reads and writes the instance field by name, so a test can supply a key without calling
        /// any method of the synchronizer.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("apiKey")]
        public string apiKey {
            get {
                return ((string)(m_privateObject.GetField("apiKey")));
            }
            set {
                m_privateObject.SetField("apiKey", ((string)(value)));
            }
        }
    }
}
