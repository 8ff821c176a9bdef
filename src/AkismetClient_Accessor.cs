/*
 * Gives test code access to the private fields, properties and methods of Subkismet.AkismetClient
 * by resolving them by name through reflection at run time. A static constructor builds one
 * PrivateType for the real class, and that PrivateType is shared by every accessor instance.
 * AttachShadow or the constructor wraps a live AkismetClient in a PrivateObject. Each wrapper then
 * forwards to that PrivateObject: fields through GetField/SetField, instance members through
 * Invoke, and static members through the shared PrivateType. A renamed or retyped member on the
 * real class still compiles here, but the wrapper fails when it is called.
 */
namespace Subkismet
{
    
    
    /// <summary>
    /// The ShadowingAttribute string names the real class this type stands in for, as a full type
    /// name, so it must be kept in step if that class moves or is renamed.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.AkismetClient")]
    public class AkismetClient_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IAkismetClient_Accessor
    {
        
        /// <summary>
        /// Set exactly once, in the static constructor, and read by every static wrapper and by
        /// AttachShadow; each instance wrapper instead goes through the m_privateObject inherited
        /// from BaseShadow.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        #region Constructors
        
        /// <summary>
        /// Runs before the first use of any member of this class, so the real type is resolved
        /// once. If that resolution throws, the runtime reports a TypeInitializationException on
        /// that use and on every later one.
        /// </summary>
        static AkismetClient_Accessor()
        {
            // The first argument is the full display name of the assembly to load, and the second
            // is the namespace-qualified name of the type to find in it; both are plain strings,
            // so nothing checks them at build time.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.AkismetClient");
        }

        /// <summary>
        ///Initializes a shadow accessor associated with a specified object.
        ///</summary>
        public AkismetClient_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        #endregion

        #region Properties
        
        /// <summary>
        /// Hands out the same shared PrivateType, so a test can call static members that have no
        /// wrapper of their own here.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        /// <summary>
        /// Use this on an AkismetClient the test already built; the new PrivateObject pairs that
        /// object with m_privateType, so member lookups are made against the AkismetClient type.
        /// </summary>
        public static AkismetClient_Accessor AttachShadow(object target)
        {
            return new AkismetClient_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        #region Shadowed Members
        
        #region Fields Wrappers

        #region httpClient
        /// <summary>
        /// Reads and writes the private field itself by name, skipping any logic in the matching
        /// public property; replacing it lets a test swap the HTTP collaborator the client uses.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("httpClient")]
        public HttpClient httpClient
        {
            get
            {
                // Inside namespace Subkismet the unqualified HttpClient in the property type and
                // the global::Subkismet.HttpClient in this cast name the same class, so the cast
                // only fails if the field holds some other type.
                return ((global::Subkismet.HttpClient)(m_privateObject.GetField("httpClient")));
            }
            set
            {
                // SetField stores the value as given, with no validation; a null here is written
                // straight into the field.
                m_privateObject.SetField("httpClient", value);
            }
        }
        #endregion

        #region submitSpamUrl
        /// <summary>
        /// The three per-operation Uri fields below are written by the real class; SetServiceUrls
        /// can be called through its wrapper to rebuild them after a test changes rootUrl or apiKey
        /// here.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("submitSpamUrl")]
        public global::System.Uri submitSpamUrl
        {
            get
            {
                return ((global::System.Uri)(m_privateObject.GetField("submitSpamUrl")));
            }
            set
            {
                m_privateObject.SetField("submitSpamUrl", value);
            }
        }
        #endregion

        #region submitHamUrl
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("submitHamUrl")]
        public global::System.Uri submitHamUrl
        {
            get
            {
                return ((global::System.Uri)(m_privateObject.GetField("submitHamUrl")));
            }
            set
            {
                m_privateObject.SetField("submitHamUrl", value);
            }
        }
        #endregion

        #region checkUrl
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("checkUrl")]
        public global::System.Uri checkUrl
        {
            get
            {
                return ((global::System.Uri)(m_privateObject.GetField("checkUrl")));
            }
            set
            {
                m_privateObject.SetField("checkUrl", value);
            }
        }
        #endregion

        #region apiKey
        /// <summary>
        /// Raw field behind the ApiKey property; writing it here does not run the set_ApiKey code
        /// that the ApiKey wrapper further down invokes.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("apiKey")]
        public string apiKey
        {
            get
            {
                return ((string)(m_privateObject.GetField("apiKey")));
            }
            set
            {
                m_privateObject.SetField("apiKey", value);
            }
        }
        #endregion

        #region userAgent
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userAgent")]
        public string userAgent
        {
            get
            {
                return ((string)(m_privateObject.GetField("userAgent")));
            }
            set
            {
                m_privateObject.SetField("userAgent", value);
            }
        }
        #endregion

        #region timeout
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("timeout")]
        public int timeout
        {
            get
            {
                // The boxed value from GetField is unboxed straight to int, so this cast works
                // only while the real field stays an int; widening it to long would throw
                // InvalidCastException here.
                return ((int)(m_privateObject.GetField("timeout")));
            }
            set
            {
                m_privateObject.SetField("timeout", value);
            }
        }
        #endregion

        #region rootUrl
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("rootUrl")]
        public global::System.Uri rootUrl
        {
            get
            {
                return ((global::System.Uri)(m_privateObject.GetField("rootUrl")));
            }
            set
            {
                m_privateObject.SetField("rootUrl", value);
            }
        }
        #endregion

        #region proxy
        /// <summary>
        /// Field-level access to the proxy; compare the Proxy wrapper, which goes through the real
        /// property accessors instead.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("proxy")]
        public global::System.Net.IWebProxy proxy
        {
            get
            {
                return ((global::System.Net.IWebProxy)(m_privateObject.GetField("proxy")));
            }
            set
            {
                m_privateObject.SetField("proxy", value);
            }
        }
        #endregion
        
        #region version
        /// <summary>
        /// Static fields need no instance, so they are read through m_privateType; only getters are
        /// offered, so tests can inspect these values but not change them through this class.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("version")]
        public static string version
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("version")));
            }
        }
        #endregion

        #region verifyUrl
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("verifyUrl")]
        public static global::System.Uri verifyUrl
        {
            get
            {
                return ((global::System.Uri)(m_privateType.GetStaticField("verifyUrl")));
            }
        }
        #endregion

        #region checkUrlFormat
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("checkUrlFormat")]
        public static string checkUrlFormat
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("checkUrlFormat")));
            }
        }
        #endregion

        #region submitSpamUrlFormat
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("submitSpamUrlFormat")]
        public static string submitSpamUrlFormat
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("submitSpamUrlFormat")));
            }
        }
        #endregion

        #region submitHamUrlFormat
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("submitHamUrlFormat")]
        public static string submitHamUrlFormat
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("submitHamUrlFormat")));
            }
        }
        #endregion
        
        #endregion

        #region Methods Wrappers
        
        #region SetServiceUrls()

        ///<summary>
        ///A wrapper for SetServiceUrls() 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SetServiceUrls@0")]
        public void SetServiceUrls()
        {
            // An empty argument array paired with an empty Type array: the zero-length Type array
            // is what tells Invoke to pick the overload with no parameters.
            object[] args = new object[] {
            };
            // Any exception thrown inside the real method reaches the test through reflection
            // rather than directly, and the call returns nothing to check, so a test has to look
            // at the Uri fields afterwards.
            m_privateObject.Invoke("SetServiceUrls", new global::System.Type[0], args);
        }
        #endregion

        #region ApiKey

        ///<summary>
        ///A wrapper for ApiKey 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ApiKey")]
        public string ApiKey
        {
            // The @ suffix in each ShadowingAttribute string matches the member's parameter count:
            // 0 for getters, 1 for setters.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ApiKey@0")]
            get
            {
                object[] args = new object[] {
                };
                // The property is read by invoking its getter method by its runtime name
                // get_ApiKey, so any logic in the real getter runs, unlike the apiKey field
                // wrapper above.
                return ((string)(m_privateObject.Invoke("get_ApiKey", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ApiKey@1")]
            set
            {
                object[] args = new object[] {
                    value};
                // The explicit typeof(string) lets Invoke find set_ApiKey even when value is null,
                // since a null argument carries no runtime type to match on.
                m_privateObject.Invoke("set_ApiKey", new global::System.Type[] {
                        typeof(string)}, args);
            }
        }
        #endregion

        #region UserAgent

        ///<summary>
        ///A wrapper for UserAgent 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserAgent")]
        public string UserAgent
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserAgent@0")]
            get
            {
                object[] args = new object[] {
                };
                return ((string)(m_privateObject.Invoke("get_UserAgent", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserAgent@1")]
            set
            {
                object[] args = new object[] {
                    value};
                m_privateObject.Invoke("set_UserAgent", new global::System.Type[] {
                        typeof(string)}, args);
            }
        }
        #endregion

        #region BuildUserAgent(System.String)

        ///<summary>
        ///A wrapper for BuildUserAgent(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildUserAgent@1")]
        public static string BuildUserAgent(string applicationName)
        {
            // BuildUserAgent is static on the real class, so it goes through InvokeStatic on the
            // shared PrivateType and can be called with no AkismetClient instance; applicationName
            // is passed exactly as received, null included.
            object[] args = new object[] {
                    applicationName};
            return ((string)(m_privateType.InvokeStatic("BuildUserAgent", new global::System.Type[] {
                        typeof(string)}, args)));
        }
        #endregion

        #region Timeout

        ///<summary>
        ///A wrapper for Timeout 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Timeout")]
        public int Timeout
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Timeout@0")]
            get
            {
                object[] args = new object[] {
                };
                // Same unboxing rule as the timeout field wrapper: the getter's return must stay
                // int for this cast to hold.
                return ((int)(m_privateObject.Invoke("get_Timeout", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Timeout@1")]
            set
            {
                object[] args = new object[] {
                    value};
                // Writes through the real set_Timeout accessor, so any range checks there apply,
                // which SetField on the timeout field would skip.
                m_privateObject.Invoke("set_Timeout", new global::System.Type[] {
                        typeof(int)}, args);
            }
        }
        #endregion

        #region RootUrl

        ///<summary>
        ///A wrapper for RootUrl 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RootUrl")]
        public global::System.Uri RootUrl
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RootUrl@0")]
            get
            {
                object[] args = new object[] {
                };
                return ((global::System.Uri)(m_privateObject.Invoke("get_RootUrl", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RootUrl@1")]
            set
            {
                object[] args = new object[] {
                    value};
                // Parameter types are given as the declared Uri type, so overload lookup works for
                // any Uri value or null.
                m_privateObject.Invoke("set_RootUrl", new global::System.Type[] {
                        typeof(global::System.Uri)}, args);
            }
        }
        #endregion

        #region Proxy

        ///<summary>
        ///A wrapper for Proxy 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Proxy")]
        public global::System.Net.IWebProxy Proxy
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Proxy@0")]
            get
            {
                object[] args = new object[] {
                };
                return ((global::System.Net.IWebProxy)(m_privateObject.Invoke("get_Proxy", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Proxy@1")]
            set
            {
                object[] args = new object[] {
                    value};
                // The Type array names the declared IWebProxy, not the runtime type of value, so
                // passing a concrete proxy class still resolves set_Proxy(IWebProxy).
                m_privateObject.Invoke("set_Proxy", new global::System.Type[] {
                        typeof(global::System.Net.IWebProxy)}, args);
            }
        }
        #endregion

        #region VerifyApiKey()

        ///<summary>
        ///A wrapper for VerifyApiKey() 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VerifyApiKey@0")]
        public bool VerifyApiKey()
        {
            object[] args = new object[] {
            };
            // The real method's bool result comes back boxed as object and is unboxed here; a test
            // calling this runs whatever key check the real method performs.
            return ((bool)(m_privateObject.Invoke("VerifyApiKey", new global::System.Type[0], args)));
        }
        #endregion

        #region CheckCommentForSpam(Subkismet.IComment)

        ///<summary>
        ///A wrapper for CheckCommentForSpam(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CheckCommentForSpam@1")]
        public bool CheckCommentForSpam(global::Subkismet.IComment comment)
        {
            object[] args = new object[] {
                    comment};
            // The IComment parameter type is stated explicitly so a null comment still selects
            // this overload; the bool result is unboxed as in VerifyApiKey.
            return ((bool)(m_privateObject.Invoke("CheckCommentForSpam", new global::System.Type[] {
                        typeof(global::Subkismet.IComment)}, args)));
        }
        #endregion

        #region SubmitSpam(Subkismet.IComment)

        ///<summary>
        ///A wrapper for SubmitSpam(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SubmitSpam@1")]
        public void SubmitSpam(global::Subkismet.IComment comment)
        {
            object[] args = new object[] {
                    comment};
            // Returns nothing to check, so a test can only observe its effects through the other
            // wrappers or exceptions.
            m_privateObject.Invoke("SubmitSpam", new global::System.Type[] {
                        typeof(global::Subkismet.IComment)}, args);
        }
        #endregion

        #region SubmitHam(Subkismet.IComment)

        ///<summary>
        ///A wrapper for SubmitHam(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SubmitHam@1")]
        public void SubmitHam(global::Subkismet.IComment comment)
        {
            object[] args = new object[] {
                    comment};
            // Built the same way as SubmitSpam, only with the method name SubmitHam.
            m_privateObject.Invoke("SubmitHam", new global::System.Type[] {
                        typeof(global::Subkismet.IComment)}, args);
        }
        #endregion

        #region SubmitComment(Subkismet.IComment, System.Uri)

        ///<summary>
        ///A wrapper for SubmitComment(null, null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SubmitComment@2")]
        public string SubmitComment(global::Subkismet.IComment comment, global::System.Uri url)
        {
            object[] args = new object[] {
                    comment,
                    url};
            // The Type array lists IComment then Uri in the same order as args, and Invoke matches
            // them position by position, so reordering one without the other breaks the lookup.
            return ((string)(m_privateObject.Invoke("SubmitComment", new global::System.Type[] {
                        typeof(global::Subkismet.IComment),
                        typeof(global::System.Uri)}, args)));
        }
        #endregion
        
        #endregion

        #endregion

        
    }
}
