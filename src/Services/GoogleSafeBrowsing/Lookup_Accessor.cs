/*
 * Gives test code access to the private URL-processing helpers of
 * Subkismet.Services.GoogleSafeBrowsing.Lookup. A static constructor resolves the real class once,
 * and AttachShadow or the constructor wraps a live Lookup in a PrivateObject. Each method wrapper
 * then forwards its string or list arguments by name to the real method. This lets tests check
 * each step on its own: splitting a URL into its exact hostname and path, expanding those into
 * host and path lists, and removing duplicate entries.
 */
namespace Subkismet.Services.GoogleSafeBrowsing
{
    
    
    /// <summary>
    /// Bound to the real class by its namespace-qualified name; moving Lookup to another namespace
    /// requires changing this string and the one in the static constructor.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.Lookup")]
    public class Lookup_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        #region Constructors
        
        static Lookup_Accessor()
        {
            // The type is resolved once, on first use of this accessor, and shared by every
            // instance.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Lookup");
        }

        /// <summary>
        ///Initializes a shadow accessor associated with a specified object.
        ///</summary>
        public Lookup_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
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

        public static Lookup_Accessor AttachShadow(object target)
        {
            // The wrapped object must be a Lookup for the by-name method lookups below to find
            // anything.
            return new Lookup_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        #region Shadowed Members
        
        #region Methods Wrappers
        
        #region GetUrls(System.String)

        ///<summary>
        ///A wrapper for GetUrls(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetUrls@1")]
        public global::System.Collections.Generic.List<string> GetUrls(string url)
        {
            // Every wrapper here passes its arguments through unchanged, so a null url reaches the
            // real method as null; the explicit Type arrays are what keep the overload lookup
            // working in that case.
            object[] args = new object[] {
                    url};
            // The returned list is the one the real method builds, cast from object; its contents
            // and order depend on the real implementation.
            return ((global::System.Collections.Generic.List<string>)(m_privateObject.Invoke("GetUrls", new global::System.Type[] {
                        typeof(string)}, args)));
        }
        #endregion

        #region GetExactHostname(System.String)

        ///<summary>
        ///A wrapper for GetExactHostname(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetExactHostname@1")]
        public string GetExactHostname(string url)
        {
            object[] args = new object[] {
                    url};
            return ((string)(m_privateObject.Invoke("GetExactHostname", new global::System.Type[] {
                        typeof(string)}, args)));
        }
        #endregion

        #region GetFourHostNames(System.String)

        ///<summary>
        ///A wrapper for GetFourHostNames(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetFourHostNames@1")]
        public global::System.Collections.Generic.List<string> GetFourHostNames(string hostname)
        {
            object[] args = new object[] {
                    hostname};
            // Takes a hostname, not a full URL, so tests normally feed it the output of
            // GetExactHostname.
            return ((global::System.Collections.Generic.List<string>)(m_privateObject.Invoke("GetFourHostNames", new global::System.Type[] {
                        typeof(string)}, args)));
        }
        #endregion

        #region GetExactPath(System.String)

        ///<summary>
        ///A wrapper for GetExactPath(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetExactPath@1")]
        public string GetExactPath(string url)
        {
            object[] args = new object[] {
                    url};
            return ((string)(m_privateObject.Invoke("GetExactPath", new global::System.Type[] {
                        typeof(string)}, args)));
        }
        #endregion

        #region GetExactPathWithoutParameters(System.String)

        ///<summary>
        ///A wrapper for GetExactPathWithoutParameters(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetExactPathWithoutParameters@1")]
        public string GetExactPathWithoutParameters(string url)
        {
            object[] args = new object[] {
                    url};
            return ((string)(m_privateObject.Invoke("GetExactPathWithoutParameters", new global::System.Type[] {
                        typeof(string)}, args)));
        }
        #endregion

        #region GetFourPaths(System.String, System.String)

        ///<summary>
        ///A wrapper for GetFourPaths(null, null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetFourPaths@2")]
        public global::System.Collections.Generic.List<string> GetFourPaths(string hostname, string urlWithoutParameters)
        {
            object[] args = new object[] {
                    hostname,
                    urlWithoutParameters};
            // The hostname and urlWithoutParameters types and values are listed in the same order
            // the real signature expects; swapping the arguments still compiles and resolves,
            // because both are strings, but it passes the values into the wrong parameters.
            return ((global::System.Collections.Generic.List<string>)(m_privateObject.Invoke("GetFourPaths", new global::System.Type[] {
                        typeof(string),
                        typeof(string)}, args)));
        }
        #endregion

        #region RemoveDuplicates(System.Collections.Generic.List`1[System.String])

        ///<summary>
        ///A wrapper for RemoveDuplicates(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RemoveDuplicates@1")]
        public global::System.Collections.Generic.List<string> RemoveDuplicates(global::System.Collections.Generic.List<string> results)
        {
            object[] args = new object[] {
                    results};
            // The Type array names List<string> exactly, so the argument must be a List<string>,
            // not another collection type, and the result is cast back to List<string>.
            return ((global::System.Collections.Generic.List<string>)(m_privateObject.Invoke("RemoveDuplicates", new global::System.Type[] {
                        typeof(global::System.Collections.Generic.List<string>)}, args)));
        }
        #endregion
        
        #endregion

        #endregion

        
    }
}
