/*
 * Lets unit tests call non-public members of the Subkismet library through reflection. Each class
 * binds a PrivateType to one hidden library type and wraps an instance of it in a PrivateObject.
 * Every call is forwarded by member name, with an array of parameter types and an array of boxed
 * arguments, and the returned object is cast back. A test gets a wrapper through AttachShadow on
 * an instance it already has or, where a parameterless accessor constructor exists, lets the
 * accessor create the instance. Instance members go through the m_privateObject held by
 * BaseShadow, while static members go through the class's static m_privateType and need no
 * instance. Results that are library objects come back as those library types and can be wrapped
 * again with the matching accessor.
 */
namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    using System;
    using System.Collections.Specialized;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Subkismet;
    using Subkismet.Services.GoogleSafeBrowsing.Provider;
    using Subkismet.Services.GoogleSafeBrowsing;
    using System.Collections.Generic;
    using System.Net;
    using System.Security.Cryptography;
    using System.Configuration.Provider;
    using Subkismet.Captcha;
    using System.Configuration.Internal;
    using System.Web.Hosting;
    
    
    /// <summary>
    ///DataProvider_Accessor 的访问器类。
    ///</summary>
    [ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.Provider.DataProvider")]
    public class DataProvider_Accessor : BaseShadow
    {
        /// <summary>
        ///用于获取或设置封送 (marshal) 值的辅助静态成员
        ///</summary>
        protected static PrivateType m_privateType;
        
        static DataProvider_Accessor()
        {
            // Runs once, before the accessor is first used, and resolves the hidden type from an
            // assembly display name and a full type name. If the Subkismet assembly that loads
            // does not match that name, the lookup throws here. A static constructor that throws
            // leaves the accessor type unusable for the rest of the run.
            m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Provider.DataProvider");
        }
        
        /// <summary>
        ///初始化 DataProvider_Accessor 的新实例
        ///</summary>
        public DataProvider_Accessor(PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        ///获取类型的静态访问器。
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                // Returns the same PrivateType the instance wrappers use, so a test can reach
                // static members or build its own PrivateObject without another type lookup.
                return m_privateType;
            }
        }

        /// <summary>
        ///返回 DataProvider_Accessor 的访问器类。
        ///</summary>
        public static DataProvider_Accessor AttachShadow(object a)
        {
            // Wraps an existing object instead of creating one. Passing m_privateType makes member
            // lookups resolve against the hidden type. This accessor has no parameterless
            // constructor, so a test must already hold a provider instance to use the instance
            // methods below.
            return new DataProvider_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///AddKey 的假方法
        ///</summary>
        [ShadowingAttribute("AddKey@2")]
        public virtual void AddKey(string key, BlackListType listType)
        {
            // The type array selects the target method: Invoke matches the name plus these exact
            // parameter types. A null key still resolves to AddKey(string, BlackListType) because
            // the declared type does not depend on the value.
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(BlackListType);
            arguments[0] = key;
            arguments[1] = listType;
            // The two arrays must stay in step, type i describing argument i. The Invoke result is
            // dropped because the hidden AddKey returns nothing.
            this.m_privateObject.Invoke("AddKey", argumentTypes, arguments);
        }

        /// <summary>
        ///RemoveKey 的假方法
        ///</summary>
        [ShadowingAttribute("RemoveKey@2")]
        public virtual void RemoveKey(string key, BlackListType listType)
        {
            // Same parameter list as AddKey, so only the name string tells the two calls apart. A
            // misspelt name fails only at run time, when Invoke finds no match.
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(BlackListType);
            arguments[0] = key;
            arguments[1] = listType;
            this.m_privateObject.Invoke("RemoveKey", argumentTypes, arguments);
        }

        /// <summary>
        ///AddKeys 的假方法
        ///</summary>
        [ShadowingAttribute("AddKeys@2")]
        public virtual void AddKeys(List<Key> keys, BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            // The declared type must match the hidden parameter, which is List<Key>. An interface
            // that the list implements would not be assignable to a List<Key> parameter, so no
            // method would match.
            argumentTypes[0] = typeof(System.Collections.Generic.List<Key>);
            argumentTypes[1] = typeof(BlackListType);
            arguments[0] = keys;
            arguments[1] = listType;
            this.m_privateObject.Invoke("AddKeys", argumentTypes, arguments);
        }

        /// <summary>
        ///GetKeys 的假方法
        ///</summary>
        [ShadowingAttribute("GetKeys@1")]
        public virtual System.Collections.Generic.List<string> GetKeys(BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(BlackListType);
            arguments[0] = listType;
            // Invoke returns object, so the result is cast back to List<string>. A null returned
            // by the hidden method passes through the cast as null.
            return ((System.Collections.Generic.List<string>)(this.m_privateObject.Invoke("GetKeys", argumentTypes, arguments)));
        }

        /// <summary>
        ///GetLatestVersion 的假方法
        ///</summary>
        [ShadowingAttribute("GetLatestVersion@1")]
        public virtual string GetLatestVersion(BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(BlackListType);
            arguments[0] = listType;
            // Each call forwards to the hidden provider, and the accessor keeps no copy of the
            // version. Reading after UpdateVersion therefore shows whatever the provider now holds
            // for that list type.
            return ((string)(this.m_privateObject.Invoke("GetLatestVersion", argumentTypes, arguments)));
        }

        /// <summary>
        ///UpdateVersion 的假方法
        ///</summary>
        [ShadowingAttribute("UpdateVersion@2")]
        public virtual void UpdateVersion(string updateVersion, BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(BlackListType);
            arguments[0] = updateVersion;
            arguments[1] = listType;
            // The version string comes first and the list type second, matching the type array.
            // Reversing the types would make Invoke look for a method with the opposite parameter
            // order.
            this.m_privateObject.Invoke("UpdateVersion", argumentTypes, arguments);
        }

        /// <summary>
        ///Clear 的假方法
        ///</summary>
        [ShadowingAttribute("Clear@1")]
        public virtual void Clear(BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(BlackListType);
            arguments[0] = listType;
            // Only the list type is passed, so what gets cleared is decided entirely by the hidden
            // provider. The accessor adds no check of its own.
            this.m_privateObject.Invoke("Clear", argumentTypes, arguments);
        }
    }
}
namespace Subkismet
{
    using System;
    using System.Collections.Specialized;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Subkismet;
    using Subkismet.Services.GoogleSafeBrowsing.Provider;
    using Subkismet.Services.GoogleSafeBrowsing;
    using System.Collections.Generic;
    using System.Net;
    using System.Security.Cryptography;
    using System.Configuration.Provider;
    using Subkismet.Captcha;
    using System.Configuration.Internal;
    using System.Web.Hosting;
    
    
    /// <summary>
    ///HttpClient_Accessor 的访问器类
    ///</summary>
    [ShadowingAttribute("Subkismet.HttpClient")]
    public class HttpClient_Accessor : BaseShadow
    {
        /// <summary>
        ///获取或设置封送 (marshal) 值的辅助静态成员
        ///</summary>
        protected static PrivateType m_privateType;
        
        static HttpClient_Accessor()
        {
            // Binds to the HTTP helper type by name in the same way as the other accessors. Its
            // methods below are all instance methods.
            m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.HttpClient");
        }
        
        /// <summary>
        ///初始化 HttpClient_Accessor 的新实例
        ///</summary>
        public HttpClient_Accessor(PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        ///获取类型的静态访问器。
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///返回 HttpClient_Accessor 的访问器类。
        ///</summary>
        public static HttpClient_Accessor AttachShadow(object a)
        {
            // Like the provider accessor, this one has no parameterless constructor, so a test
            // must wrap an HttpClient instance it already has.
            return new HttpClient_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///PostRequest 的假方法
        ///</summary>
        [ShadowingAttribute("PostRequest@4")]
        public virtual string PostRequest(System.Uri url, string userAgent, int timeout, string formParameters)
        {
            // Four types select the PostRequest overload without a proxy; the five-type array in
            // the next method selects the proxy overload. Example: PostRequest(uri, "agent", 5000,
            // "a=b") builds {Uri, string, int, string}, which only the four-parameter overload
            // matches.
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(System.Uri);
            argumentTypes[1] = typeof(string);
            argumentTypes[2] = typeof(int);
            argumentTypes[3] = typeof(string);
            arguments[0] = url;
            arguments[1] = userAgent;
            // The timeout is boxed as an int and passed on unchanged. Its unit is whatever the
            // hidden method uses.
            arguments[2] = timeout;
            arguments[3] = formParameters;
            return ((string)(this.m_privateObject.Invoke("PostRequest", argumentTypes, arguments)));
        }

        /// <summary>
        ///PostRequest 的假方法
        ///</summary>
        [ShadowingAttribute("PostRequest@5")]
        public virtual string PostRequest(System.Uri url, string userAgent, int timeout, string formParameters, System.Net.IWebProxy proxy)
        {
            System.Type[] argumentTypes = new System.Type[5];
            object[] arguments = new object[5];
            argumentTypes[0] = typeof(System.Uri);
            argumentTypes[1] = typeof(string);
            argumentTypes[2] = typeof(int);
            argumentTypes[3] = typeof(string);
            // The last type is declared as IWebProxy even when proxy is null, so the
            // five-parameter overload is still chosen for a null proxy.
            argumentTypes[4] = typeof(System.Net.IWebProxy);
            arguments[0] = url;
            arguments[1] = userAgent;
            arguments[2] = timeout;
            arguments[3] = formParameters;
            arguments[4] = proxy;
            return ((string)(this.m_privateObject.Invoke("PostRequest", argumentTypes, arguments)));
        }

        /// <summary>
        ///GetRequest 的假方法
        ///</summary>
        [ShadowingAttribute("GetRequest@4")]
        public virtual string GetRequest(System.Uri url, string userAgent, int timeout, System.Net.IWebProxy proxy)
        {
            // Only one GetRequest shape is wrapped: four parameters ending in IWebProxy, with no
            // form parameters, unlike the two PostRequest wrappers.
            System.Type[] argumentTypes = new System.Type[4];
            object[] arguments = new object[4];
            argumentTypes[0] = typeof(System.Uri);
            argumentTypes[1] = typeof(string);
            argumentTypes[2] = typeof(int);
            argumentTypes[3] = typeof(System.Net.IWebProxy);
            arguments[0] = url;
            arguments[1] = userAgent;
            arguments[2] = timeout;
            arguments[3] = proxy;
            return ((string)(this.m_privateObject.Invoke("GetRequest", argumentTypes, arguments)));
        }
    }
}
namespace Subkismet
{
    using System;
    using System.Collections.Specialized;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Subkismet;
    using Subkismet.Services.GoogleSafeBrowsing.Provider;
    using Subkismet.Services.GoogleSafeBrowsing;
    using System.Collections.Generic;
    using System.Net;
    using System.Security.Cryptography;
    using System.Configuration.Provider;
    using Subkismet.Captcha;
    using System.Configuration.Internal;
    using System.Web.Hosting;


    /// <summary>
    ///IComment_Accessor 的访问器类。
    ///</summary>
    public class IComment_Impl : BaseShadow, IComment_Accessor
    {
        /// <summary>
        ///用于获取或设置封送 (marshal) 值的辅助静态成员
        ///</summary>
        protected static PrivateType m_privateType;
        
        static IComment_Impl()
        {
            // Binds to IComment, an interface, so this wrapper is only reached through
            // AttachShadow with an object that implements it. Members are looked up on IComment,
            // and the call runs the wrapped object's implementation of each member.
            m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.IComment");
        }
        
        /// <summary>
        ///初始化 IComment_Accessor 的新实例
        ///</summary>
        public IComment_Impl(PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        ///获取类型的静态访问器。
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///返回 IComment_Accessor 的访问器类。
        ///</summary>
        public static IComment_Impl AttachShadow(object a)
        {
            // Returns the concrete IComment_Impl, which also implements IComment_Accessor, so
            // tests can hold it through that interface.
            return new IComment_Impl(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///Author 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Author")]
        public virtual string Author
        {
            [ShadowingAttribute("get_Author@0")]
            get
            {
                // Each property read is forwarded as a call to the property's get method, named
                // get_ plus the property name, with empty type and argument arrays. Every member
                // of this wrapper is read-only, so there are no set counterparts.
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Author", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///AuthorEmail 赋值的假方法
        ///</summary>
        [ShadowingAttribute("AuthorEmail")]
        public virtual string AuthorEmail
        {
            [ShadowingAttribute("get_AuthorEmail@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_AuthorEmail", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///AuthorUrl 赋值的假方法
        ///</summary>
        [ShadowingAttribute("AuthorUrl")]
        public virtual System.Uri AuthorUrl
        {
            [ShadowingAttribute("get_AuthorUrl@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                // The result is cast to Uri. If the hidden getter returns null, the cast passes it
                // through as null.
                return ((System.Uri)(this.m_privateObject.Invoke("get_AuthorUrl", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///Content 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Content")]
        public virtual string Content
        {
            [ShadowingAttribute("get_Content@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Content", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///Referrer 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Referrer")]
        public virtual string Referrer
        {
            [ShadowingAttribute("get_Referrer@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Referrer", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///Permalink 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Permalink")]
        public virtual System.Uri Permalink
        {
            [ShadowingAttribute("get_Permalink@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((System.Uri)(this.m_privateObject.Invoke("get_Permalink", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///UserAgent 赋值的假方法
        ///</summary>
        [ShadowingAttribute("UserAgent")]
        public virtual string UserAgent
        {
            [ShadowingAttribute("get_UserAgent@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_UserAgent", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///CommentType 赋值的假方法
        ///</summary>
        [ShadowingAttribute("CommentType")]
        public virtual string CommentType
        {
            [ShadowingAttribute("get_CommentType@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_CommentType", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///IPAddress 赋值的假方法
        ///</summary>
        [ShadowingAttribute("IPAddress")]
        public virtual System.Net.IPAddress IPAddress
        {
            [ShadowingAttribute("get_IPAddress@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                // Casting to IPAddress follows the same rule: null passes through, and any other
                // type would fail the cast.
                return ((System.Net.IPAddress)(this.m_privateObject.Invoke("get_IPAddress", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///ServerEnvironmentVariables 赋值的假方法
        ///</summary>
        [ShadowingAttribute("ServerEnvironmentVariables")]
        public virtual System.Collections.Specialized.NameValueCollection ServerEnvironmentVariables
        {
            [ShadowingAttribute("get_ServerEnvironmentVariables@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((System.Collections.Specialized.NameValueCollection)(this.m_privateObject.Invoke("get_ServerEnvironmentVariables", argumentTypes, arguments)));
            }
        }
    }
}
namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    using System;
    using System.Collections.Specialized;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Subkismet;
    using Subkismet.Services.GoogleSafeBrowsing.Provider;
    using Subkismet.Services.GoogleSafeBrowsing;
    using System.Collections.Generic;
    using System.Net;
    using System.Security.Cryptography;
    using System.Configuration.Provider;
    using Subkismet.Captcha;
    using System.Configuration.Internal;
    using System.Web.Hosting;
    
    
    /// <summary>
    ///DataProviderCollection_Accessor 的访问器类
    ///</summary>
    [ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.Provider.DataProviderCollection")]
    public class DataProviderCollection_Accessor : BaseShadow
    {
        /// <summary>
        ///获取或设置封送 (marshal) 值的辅助静态成员
        ///</summary>
        protected static PrivateType m_privateType;
        
        static DataProviderCollection_Accessor()
        {
            // Binds to the provider collection type. Only its string indexer is exposed here.
            m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Provider.DataProviderCollection");
        }
        
        /// <summary>
        ///初始化 DataProviderCollection_Accessor 的新实例
        ///</summary>
        public DataProviderCollection_Accessor(PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        ///获取类型的静态访问器。
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///返回 DataProviderCollection_Accessor 的访问器类。
        ///</summary>
        public static DataProviderCollection_Accessor AttachShadow(object a)
        {
            // There is no parameterless accessor constructor here either, so tests attach to a
            // collection they already hold.
            return new DataProviderCollection_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///Item 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Item")]
        public DataProvider this[string name]
        {
            [ShadowingAttribute("get_Item@1")]
            get
            {
                // The indexer is reached through its get method, get_Item, with the provider name
                // as the single string argument. The result is the library's own DataProvider; to
                // reach its hidden members, a test wraps it again with
                // DataProvider_Accessor.AttachShadow.
                System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = name;
                return ((DataProvider)(this.m_privateObject.Invoke("get_Item", argumentTypes, arguments)));
            }
        }
    }
}
namespace Subkismet.Services.GoogleSafeBrowsing
{
    using System;
    using System.Collections.Specialized;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Subkismet;
    using Subkismet.Services.GoogleSafeBrowsing.Provider;
    using Subkismet.Services.GoogleSafeBrowsing;
    using System.Collections.Generic;
    using System.Net;
    using System.Security.Cryptography;
    using System.Configuration.Provider;
    using Subkismet.Captcha;
    using System.Configuration.Internal;
    using System.Web.Hosting;
    
    
    /// <summary>
    ///KeyType_Accessor 的访问器类。
    ///</summary>
    [ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.KeyType")]
    public class KeyType_Accessor : BaseShadow
    {
        /// <summary>
        ///用于获取或设置封送 (marshal) 值的辅助静态成员
        ///</summary>
        protected static PrivateType m_privateType;
        
        static KeyType_Accessor()
        {
            // KeyType exposes a value__ field and the static fields Addition and Deletion, the
            // layout of an enum. This accessor therefore reads named fields instead of calling
            // methods.
            m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.KeyType");
        }
        
        /// <summary>
        ///初始化 KeyType_Accessor 的新实例
        ///</summary>
        public KeyType_Accessor(PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        ///初始化 KeyType_Accessor 的新实例
        ///</summary>
        public KeyType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, new object[0]))
        {
        }

        /// <summary>
        ///获取类型的静态访问器。
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///返回 KeyType_Accessor 的访问器类。
        ///</summary>
        public static KeyType_Accessor AttachShadow(object a)
        {
            // Wraps an existing KeyType value, whereas the parameterless constructor above creates
            // a new instance of the hidden type with an empty argument list.
            return new KeyType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///Addition 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Addition")]
        public static KeyType Addition
        {
            get
            {
                // GetStaticField reads the field by name from the hidden type with no instance
                // involved. It works before any KeyType_Accessor has been created.
                return ((KeyType)(m_privateType.GetStaticField("Addition")));
            }
        }

        /// <summary>
        ///Deletion 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Deletion")]
        public static KeyType Deletion
        {
            get
            {
                return ((KeyType)(m_privateType.GetStaticField("Deletion")));
            }
        }
        
        /// <summary>
        ///value__ 赋值的假方法
        ///</summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // Reads and writes the wrapped instance's underlying integer field by name. The
                // cast to int matches only if that field really is an int, because unboxing needs
                // the exact type.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }
    }

    
    /// <summary>
    ///GoogleSafeBrowsing_Accessor 的访问器类。
    ///</summary>
    [ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.GoogleSafeBrowsing")]
    public class GoogleSafeBrowsing_Accessor : BaseShadow
    {
        /// <summary>
        ///用于获取或设置封送 (marshal) 值的辅助静态成员
        ///</summary>
        protected static PrivateType m_privateType;
        
        static GoogleSafeBrowsing_Accessor()
        {
            // Binds to the safe-browsing checker type. It mixes one static field, one static
            // method and three instance methods.
            m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.GoogleSafeBrowsing");
        }
        
        /// <summary>
        ///初始化 GoogleSafeBrowsing_Accessor 的新实例
        ///</summary>
        public GoogleSafeBrowsing_Accessor(PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        ///获取类型的静态访问器。
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///返回 GoogleSafeBrowsing_Accessor 的访问器类。
        ///</summary>
        public static GoogleSafeBrowsing_Accessor AttachShadow(object a)
        {
            // Wraps an existing checker instance; there is no accessor constructor that creates
            // one.
            return new GoogleSafeBrowsing_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///version 赋值的假方法
        ///</summary>
        [ShadowingAttribute("version")]
        public static string version
        {
            get
            {
                // version is a static field read by name through the PrivateType, so tests can
                // check it without constructing the checker.
                return ((string)(m_privateType.GetStaticField("version")));
            }
        }

        /// <summary>
        ///UpdateList 的假方法
        ///</summary>
        [ShadowingAttribute("UpdateList@1")]
        public bool UpdateList(BlackListType listType)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(BlackListType);
            arguments[0] = listType;
            // Returns the hidden method's bool, unboxed. The accessor adds no meaning of its own
            // to true or false.
            return ((bool)(this.m_privateObject.Invoke("UpdateList", argumentTypes, arguments)));
        }

        /// <summary>
        ///CheckLink 的假方法
        ///</summary>
        [ShadowingAttribute("CheckLink@1")]
        public CheckResultType CheckLink(string link)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = link;
            // The result is unboxed to CheckResultType, so the hidden method must return exactly
            // that enum type for the cast to succeed.
            return ((CheckResultType)(this.m_privateObject.Invoke("CheckLink", argumentTypes, arguments)));
        }

        /// <summary>
        ///GetUserAgent 的假方法
        ///</summary>
        [ShadowingAttribute("GetUserAgent@1")]
        public static string GetUserAgent(string applicationName)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = applicationName;
            // GetUserAgent is static on the hidden type, so it goes through InvokeStatic on
            // m_privateType instead of the instance's PrivateObject. It can be called with no
            // checker instance at all.
            return ((string)(m_privateType.InvokeStatic("GetUserAgent", argumentTypes, arguments)));
        }

        /// <summary>
        ///GetLinksFromText 的假方法
        ///</summary>
        [ShadowingAttribute("GetLinksFromText@1")]
        public System.Collections.Generic.List<string> GetLinksFromText(string text)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = text;
            // Takes the whole text as one string and returns the list the hidden method builds.
            // CheckLink takes one link at a time, so the two can be exercised separately.
            return ((System.Collections.Generic.List<string>)(this.m_privateObject.Invoke("GetLinksFromText", argumentTypes, arguments)));
        }
    }
}
namespace Subkismet.Captcha
{
    using System;
    using System.Collections.Specialized;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Subkismet;
    using Subkismet.Services.GoogleSafeBrowsing.Provider;
    using Subkismet.Services.GoogleSafeBrowsing;
    using System.Collections.Generic;
    using System.Net;
    using System.Security.Cryptography;
    using System.Configuration.Provider;
    using Subkismet.Captcha;
    using System.Configuration.Internal;
    using System.Web.Hosting;
    
    
    /// <summary>
    ///AnswerAndDate_Accessor 的访问器类。
    ///</summary>
    [ShadowingAttribute("Subkismet.Captcha.AnswerAndDate")]
    public class AnswerAndDate_Accessor : BaseShadow
    {
        /// <summary>
        ///用于获取或设置封送 (marshal) 值的辅助静态成员
        ///</summary>
        protected static PrivateType m_privateType;
        
        static AnswerAndDate_Accessor()
        {
            // Binds to the captcha answer type. This accessor offers both wrapping and creating an
            // instance.
            m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Captcha.AnswerAndDate");
        }
        
        /// <summary>
        ///初始化 AnswerAndDate_Accessor 的新实例
        ///</summary>
        public AnswerAndDate_Accessor(PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        ///初始化 AnswerAndDate_Accessor 的新实例
        ///</summary>
        public AnswerAndDate_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, new object[0]))
        {
        }

        /// <summary>
        ///获取类型的静态访问器。
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///返回 AnswerAndDate_Accessor 的访问器类。
        ///</summary>
        public static AnswerAndDate_Accessor AttachShadow(object a)
        {
            // Wraps an AnswerAndDate that a test already has, for example one returned by
            // ParseAnswerAndDate below.
            return new AnswerAndDate_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        ///Answer 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Answer")]
        public string Answer
        {
            [ShadowingAttribute("get_Answer@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                // Answer, Date and Expired are reached through their get methods, while answer,
                // date and expired further down are the fields themselves. A test can write a
                // field and then read the matching property through the real getter.
                return ((string)(this.m_privateObject.Invoke("get_Answer", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///Date 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Date")]
        public System.DateTime Date
        {
            [ShadowingAttribute("get_Date@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                // The result is unboxed to DateTime, the type the Date getter returns.
                return ((System.DateTime)(this.m_privateObject.Invoke("get_Date", argumentTypes, arguments)));
            }
        }

        /// <summary>
        ///Expired 赋值的假方法
        ///</summary>
        [ShadowingAttribute("Expired")]
        public bool Expired
        {
            [ShadowingAttribute("get_Expired@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
            object[] arguments = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_Expired", argumentTypes, arguments)));
            }
        }
        
        /// <summary>
        ///ParseAnswerAndDate 的假方法
        ///</summary>
        [ShadowingAttribute("ParseAnswerAndDate@2")]
        public static AnswerAndDate ParseAnswerAndDate(string encryptedAnswer, int timeoutInSeconds)
        {
            System.Type[] argumentTypes = new System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(int);
            arguments[0] = encryptedAnswer;
            arguments[1] = timeoutInSeconds;
            // The static factory is reached through InvokeStatic, with the string and the int
            // passed on unchanged. It returns the library's AnswerAndDate, which AttachShadow can
            // wrap to reach its hidden members.
            return ((AnswerAndDate)(m_privateType.InvokeStatic("ParseAnswerAndDate", argumentTypes, arguments)));
        }
        
        /// <summary>
        ///answer 赋值的假方法
        ///</summary>
        [ShadowingAttribute("answer")]
        public string answer
        {
            get
            {
                // GetField and SetField address the private field named answer by its exact
                // casing, which is distinct from the Answer property above.
                return ((string)(this.m_privateObject.GetField("answer")));
            }
            set
            {
                this.m_privateObject.SetField("answer", value);
            }
        }
        
        /// <summary>
        ///date 赋值的假方法
        ///</summary>
        [ShadowingAttribute("date")]
        public System.DateTime date
        {
            get
            {
                return ((System.DateTime)(this.m_privateObject.GetField("date")));
            }
            set
            {
                // date is a DateTime value: it is boxed when set through SetField and unboxed when
                // read.
                this.m_privateObject.SetField("date", value);
            }
        }
        
        /// <summary>
        ///expired 赋值的假方法
        ///</summary>
        [ShadowingAttribute("expired")]
        public bool expired
        {
            get
            {
                return ((bool)(this.m_privateObject.GetField("expired")));
            }
            set
            {
                // Writing expired sets the stored flag directly, without going through
                // ParseAnswerAndDate.
                this.m_privateObject.SetField("expired", value);
            }
        }
    }
}
