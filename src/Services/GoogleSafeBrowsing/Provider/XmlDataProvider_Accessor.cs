/*
 * Lets unit tests drive the XML-file store of phishing and malware blacklist keys and list
 * versions by forwarding each call, through reflection, to a wrapped provider object. The static
 * constructor resolves the provider type once. AttachShadow or the PrivateObject constructor then
 * binds an instance, and every forwarding member calls the same-named member on it with its
 * parameter types listed explicitly. Because the class derives from DataProvider_Accessor and
 * overrides its members, a test holding the base accessor type still reaches this provider.
 * Non-public helpers such as GetListTypePath, CreateNewFile and GetInitialXml are exposed
 * alongside the two file-path fields, which tests can overwrite directly.
 */
using System;
using Subkismet.Services.GoogleSafeBrowsing.Provider;

namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Subkismet.Services.GoogleSafeBrowsing.Provider.XmlDataProvider")]
    public class XmlDataProvider_Accessor : DataProvider_Accessor
    {

        /// <summary>
        /// Declared in this class so that its static members always refer to the XmlDataProvider
        /// type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static XmlDataProvider_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Provider.XmlDataProvider");
        }

        /// <summary>
        /// Takes a PrivateObject that is already built; AttachShadow is the shorter way to get one
        /// for an existing provider.
        /// </summary>
        public XmlDataProvider_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject o)
                : base(o) { }

        /// <summary>
        /// Exposes the resolved provider type so tests can reach its static members or build
        /// wrappers of their own.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The new modifier hides the base class's AttachShadow, so calling it through this class
        /// yields the derived accessor bound to the XML provider type.
        /// </summary>
        public static new XmlDataProvider_Accessor AttachShadow(object instance)
        {
            return new XmlDataProvider_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(instance, m_privateType));
        }

        /// <summary>
        /// Forwards the provider name and its settings collection. The types are listed in the same
        /// order as the values so the two-parameter overload is matched.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Initialize@2")]
        public void Initialize(string name, global::System.Collections.Specialized.NameValueCollection config)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] argumentValues = new object[2];

            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(global::System.Collections.Specialized.NameValueCollection);
            argumentValues[0] = name;
            argumentValues[1] = config;

            m_privateObject.Invoke("Initialize", argumentTypes, argumentValues);
        }

        /// <summary>
        /// Only a getter is shadowed, so tests read the path through this property but must use the
        /// phishingFilePath field accessor below to change it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("PhishingFilePath")]
        public string PhishingFilePath
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_PhishingFilePath@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] argumentValues = new object[0];

                return ((string)(m_privateObject.Invoke("get_PhishingFilePath", argumentTypes, argumentValues)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("MalwareFilePath")]
        public string MalwareFilePath
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_MalwareFilePath@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] argumentValues = new object[0];

                return ((string)(m_privateObject.Invoke("get_MalwareFilePath", argumentTypes, argumentValues)));
            }
        }

        /// <summary>
        /// Key comes first and list type second, here and in RemoveKey, AddKeys and UpdateVersion;
        /// CreateNewFile takes them the other way round.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("AddKey@2")]
        public override void AddKey(string key, global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] argumentValues = new object[2];

            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = key;
            argumentValues[1] = listType;

            // Any exception from the target surfaces through Invoke, because nothing in this
            // accessor catches it.
            m_privateObject.Invoke("AddKey", argumentTypes, argumentValues);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("RemoveKey@2")]
        public override void RemoveKey(string key, global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] argumentValues = new object[2];

            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = key;
            argumentValues[1] = listType;

            m_privateObject.Invoke("RemoveKey", argumentTypes, argumentValues);
        }

        /// <summary>
        /// The declared argument type is the exact generic list type, so a null list still matches
        /// this overload.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("AddKeys@2")]
        public override void AddKeys(global::System.Collections.Generic.List<global::Subkismet.Services.GoogleSafeBrowsing.Key> keys, global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] argumentValues = new object[2];

            argumentTypes[0] = typeof(global::System.Collections.Generic.List<global::Subkismet.Services.GoogleSafeBrowsing.Key>);
            argumentTypes[1] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = keys;
            argumentValues[1] = listType;

            m_privateObject.Invoke("AddKeys", argumentTypes, argumentValues);
        }

        /// <summary>
        /// The result is cast to List&lt;string&gt;, and a null result passes through the cast
        /// unchanged.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("GetKeys@1")]
        public override global::System.Collections.Generic.List<string> GetKeys(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] argumentValues = new object[1];

            argumentTypes[0] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = listType;

            return ((global::System.Collections.Generic.List<string>)(m_privateObject.Invoke("GetKeys", argumentTypes, argumentValues)));
        }

        /// <summary>
        /// The version is handled as a string in both directions, here and in UpdateVersion, and
        /// this accessor does no parsing.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("GetLatestVersion@1")]
        public override string GetLatestVersion(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] argumentValues = new object[1];

            argumentTypes[0] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = listType;

            return ((string)(m_privateObject.Invoke("GetLatestVersion", argumentTypes, argumentValues)));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("UpdateVersion@2")]
        public override void UpdateVersion(string updateVersion, global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] argumentValues = new object[2];

            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = updateVersion;
            argumentValues[1] = listType;

            m_privateObject.Invoke("UpdateVersion", argumentTypes, argumentValues);
        }

        /// <summary>
        /// Applies to one list type per call, so clearing several lists takes one call for each
        /// list type.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Clear@1")]
        public override void Clear(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] argumentValues = new object[1];

            argumentTypes[0] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = listType;

            m_privateObject.Invoke("Clear", argumentTypes, argumentValues);
        }

        /// <summary>
        /// A non-public helper reached through the instance rather than the PrivateType, so it runs
        /// against the wrapped provider's own state.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("GetListTypePath@1")]
        public string GetListTypePath(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] argumentValues = new object[1];

            argumentTypes[0] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = listType;

            return ((string)(m_privateObject.Invoke("GetListTypePath", argumentTypes, argumentValues)));
        }

        /// <summary>
        /// Mind the parameter order, list type first and path second. Both types are named so that
        /// a null path still matches.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("CreateNewFile@2")]
        public void CreateNewFile(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType, string path)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] argumentValues = new object[2];

            argumentTypes[0] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentTypes[1] = typeof(string);
            argumentValues[0] = listType;
            argumentValues[1] = path;

            m_privateObject.Invoke("CreateNewFile", argumentTypes, argumentValues);
        }

        /// <summary>
        /// Returns the provider's string for the given list type; the accessor adds no parsing or
        /// validation.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("GetInitialXml@1")]
        public string GetInitialXml(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] argumentValues = new object[1];

            argumentTypes[0] = typeof(global::Subkismet.Services.GoogleSafeBrowsing.BlackListType);
            argumentValues[0] = listType;

            return ((string)(m_privateObject.Invoke("GetInitialXml", argumentTypes, argumentValues)));
        }

        /// <summary>
        /// Writes the field directly, so a test can point the provider at another file without
        /// going through Initialize or the read-only PhishingFilePath property.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("phishingFilePath")]
        public string phishingFilePath
        {
            get
            {
                return ((string)(m_privateObject.GetField("phishingFilePath")));
            }
            set
            {
                m_privateObject.SetField("phishingFilePath", value);
            }
        }

        /// <summary>
        /// Works like phishingFilePath, but for the malware list.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("malwareFilePath")]
        public string malwareFilePath
        {
            get
            {
                return ((string)(m_privateObject.GetField("malwareFilePath")));
            }
            set
            {
                m_privateObject.SetField("malwareFilePath", value);
            }
        }
    }
}
