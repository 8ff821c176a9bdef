/*
 * Exposes the non-public state and steps of Subkismet.Trackback.TrackbackBase to unit tests. A
 * shadow wraps a TrackbackBase instance in a PrivateObject, and its property getters and methods
 * are forwarded with PrivateObject.Invoke using parallel arrays of parameter types and argument
 * values. The underscore-prefixed members read and write instance fields directly, and the
 * upper-case members read static fields through the shared PrivateType. Because the shadow also
 * implements IHttpHandler, it can stand in wherever a handler is expected, with IsReusable and
 * ProcessRequest forwarding to the wrapped instance. A nested shadow exposes the TrackbackStatus
 * enum's backing value and its named members.
 */
namespace Subkismet.Trackback {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.UI.WebControls;
    using Subkismet.Services;
    
    
    /// <summary>
    /// The shadowing name is the target's full type name; the nested shadow further down uses the
    /// plus-sign form that reflection gives a nested type.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Trackback.TrackbackBase")]
    public class TrackbackBase_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IHttpHandler {
        
        /// <summary>
        /// One PrivateType shared by all shadows of TrackbackBase; it is set in the static
        /// constructor and reused by AttachShadow and by the static-field readers near the end of
        /// the class.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static TrackbackBase_Accessor() {
            // Runs once before first use; if the assembly or type cannot be loaded, every later
            // touch of this class fails with a TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Trackback.TrackbackBase");
        }
        
        /// <summary>
        /// Access for the private object in the type
        /// </summary>
        public TrackbackBase_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        public static TrackbackBase_Accessor AttachShadow(object a) {
            // Pairs the instance with the shared PrivateType so member lookups run against
            // TrackbackBase rather than the object's runtime type.
            return new TrackbackBase_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// The read-only wrappers from here to Url call the getter by name with empty type and
        /// argument arrays; each cast converts the returned object, so a getter with a different
        /// return type would fail at the cast.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SenderHasLink")]
        public bool SenderHasLink {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SenderHasLink@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_SenderHasLink", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExcerptContainsHtml")]
        public bool ExcerptContainsHtml {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExcerptContainsHtml@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_ExcerptContainsHtml", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsSenderAlreadyRegistered")]
        public bool IsSenderAlreadyRegistered {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsSenderAlreadyRegistered@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IsSenderAlreadyRegistered", a, b)));
            }
        }
        
        /// <summary>
        /// The only forwarded property with a setter; setting it runs the wrapped
        /// set_ExamineSendersUrl, while _ExamineSendersUrl further down writes the field without
        /// calling it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExamineSendersUrl")]
        public bool ExamineSendersUrl {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExamineSendersUrl@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_ExamineSendersUrl", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ExamineSendersUrl@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                // a[0] selects the bool overload of the setter and b[0] carries the boxed value;
                // both arrays must keep the same length and order.
                a[0] = typeof(bool);
                b[0] = ((bool)(value));
                m_privateObject.Invoke("set_ExamineSendersUrl", a, b);
            }
        }
        
        /// <summary>
        /// The type is the real enum TrackbackBase.TrackbackStatus, not the nested TrackbackStatus
        /// shadow declared below, so callers can compare it directly with that enum's members.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Status")]
        public TrackbackBase.TrackbackStatus Status {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Status@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((TrackbackBase.TrackbackStatus)(m_privateObject.Invoke("get_Status", a, b)));
            }
        }
        
        /// <summary>
        /// PostId and the string getters after it return null unchanged if the wrapped getter
        /// yields null, since the string cast accepts null.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PostId")]
        public string PostId {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PostId@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_PostId", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Title")]
        public string Title {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Title@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_Title", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Excerpt")]
        public string Excerpt {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Excerpt@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_Excerpt", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BlogName")]
        public string BlogName {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_BlogName@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_BlogName", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Url")]
        public string Url {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Url@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_Url", a, b)));
            }
        }
        
        /// <summary>
        /// IsReusable and ProcessRequest satisfy IHttpHandler, so the shadow can be handed to code
        /// that takes a handler and still drive the wrapped instance.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsReusable")]
        public bool IsReusable {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsReusable@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IsReusable", a, b)));
            }
        }
        
        /// <summary>
        /// The HttpContext reaches the wrapped ProcessRequest unchanged; typeof(HttpContext) in
        /// a[0] is what picks that one-argument method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessRequest@1")]
        public void ProcessRequest(HttpContext context) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(HttpContext);
            b[0] = ((HttpContext)(context));
            m_privateObject.Invoke("ProcessRequest", a, b);
        }
        
        /// <summary>
        /// Forwards to ProcessTrackback with the same context, so whatever the wrapped method reads
        /// from the request or writes to the response happens on the context the test supplies.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessTrackback@1")]
        public void ProcessTrackback(HttpContext context) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(HttpContext);
            b[0] = ((HttpContext)(context));
            m_privateObject.Invoke("ProcessTrackback", a, b);
        }
        
        /// <summary>
        /// Declared virtual so a test can subclass the shadow, but an override only changes calls
        /// made through the shadow; calls the wrapped TrackbackBase makes to its own SendResponse
        /// never pass through here.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SendResponse@1")]
        public virtual void SendResponse(HttpContext context) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(HttpContext);
            b[0] = ((HttpContext)(context));
            m_privateObject.Invoke("SendResponse", a, b);
        }
        
        /// <summary>
        /// Returns the wrapped method's result unboxed to bool; as with the other virtual wrappers,
        /// overriding this in a subclass of the shadow leaves the wrapped object's own behaviour
        /// untouched.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsTrackbackValid@0")]
        public virtual bool IsTrackbackValid() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((bool)(m_privateObject.Invoke("IsTrackbackValid", a, b)));
        }
        
        /// <summary>
        /// A null postUrl is still placed in b[0] and passed on; the parameter type in a[0] lets
        /// the lookup succeed even though a null argument has no runtime type.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExamineRequest@1")]
        public void ExamineRequest(string postUrl) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(postUrl));
            m_privateObject.Invoke("ExamineRequest", a, b);
        }
        
        /// <summary>
        /// Same pattern as ExamineRequest: one string parameter, no return value, and any effects
        /// land on the wrapped instance.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConfirmSender@1")]
        public void ConfirmSender(string targetUrl) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(targetUrl));
            m_privateObject.Invoke("ConfirmSender", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ContainHtml@0")]
        public bool ContainHtml() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((bool)(m_privateObject.Invoke("ContainHtml", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoesPostExist@1")]
        public virtual bool DoesPostExist(string postId) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(postId));
            return ((bool)(m_privateObject.Invoke("DoesPostExist", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetPostUrl@1")]
        public virtual string GetPostUrl(string postId) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((string)(postId));
            return ((string)(m_privateObject.Invoke("GetPostUrl", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsFirstTrackbackBySender@0")]
        public virtual bool IsFirstTrackbackBySender() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((bool)(m_privateObject.Invoke("IsFirstTrackbackBySender", a, b)));
        }
        
        /// <summary>
        /// Passes the real enum value; a[0] has to be the enum type, not the shadow class, because
        /// it selects the wrapped Finish overload.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Finish@1")]
        public virtual void Finish(TrackbackBase.TrackbackStatus status) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(TrackbackBase.TrackbackStatus);
            b[0] = ((TrackbackBase.TrackbackStatus)(status));
            m_privateObject.Invoke("Finish", a, b);
        }
        
        /// <summary>
        /// The underscore members from here to _Url bypass the wrapped properties and read or write
        /// the instance fields by name, so a test can preset state that the get-only properties
        /// above give it no way to set.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_SenderHasLink")]
        public bool _SenderHasLink {
            get {
                return ((bool)(m_privateObject.GetField("_SenderHasLink")));
            }
            set {
                m_privateObject.SetField("_SenderHasLink", ((bool)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_ExcerptContainsHtml")]
        public bool _ExcerptContainsHtml {
            get {
                return ((bool)(m_privateObject.GetField("_ExcerptContainsHtml")));
            }
            set {
                m_privateObject.SetField("_ExcerptContainsHtml", ((bool)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_IsSenderAlreadyRegistered")]
        public bool _IsSenderAlreadyRegistered {
            get {
                return ((bool)(m_privateObject.GetField("_IsSenderAlreadyRegistered")));
            }
            set {
                m_privateObject.SetField("_IsSenderAlreadyRegistered", ((bool)(value)));
            }
        }
        
        /// <summary>
        /// Writing _ExamineSendersUrl changes the field without running set_ExamineSendersUrl, so
        /// nothing that setter does takes place.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_ExamineSendersUrl")]
        public bool _ExamineSendersUrl {
            get {
                return ((bool)(m_privateObject.GetField("_ExamineSendersUrl")));
            }
            set {
                m_privateObject.SetField("_ExamineSendersUrl", ((bool)(value)));
            }
        }
        
        /// <summary>
        /// Typed as the real enum; the written value is boxed and stored into the field as-is.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_Status")]
        public TrackbackBase.TrackbackStatus _Status {
            get {
                return ((TrackbackBase.TrackbackStatus)(m_privateObject.GetField("_Status")));
            }
            set {
                m_privateObject.SetField("_Status", ((TrackbackBase.TrackbackStatus)(value)));
            }
        }
        
        /// <summary>
        /// The string cast allows null, so setting null here stores null in the field.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_PostId")]
        public string _PostId {
            get {
                return ((string)(m_privateObject.GetField("_PostId")));
            }
            set {
                m_privateObject.SetField("_PostId", ((string)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_Title")]
        public string _Title {
            get {
                return ((string)(m_privateObject.GetField("_Title")));
            }
            set {
                m_privateObject.SetField("_Title", ((string)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_Excerpt")]
        public string _Excerpt {
            get {
                return ((string)(m_privateObject.GetField("_Excerpt")));
            }
            set {
                m_privateObject.SetField("_Excerpt", ((string)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_BlogName")]
        public string _BlogName {
            get {
                return ((string)(m_privateObject.GetField("_BlogName")));
            }
            set {
                m_privateObject.SetField("_BlogName", ((string)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_Url")]
        public string _Url {
            get {
                return ((string)(m_privateObject.GetField("_Url")));
            }
            set {
                m_privateObject.SetField("_Url", ((string)(value)));
            }
        }
        
        /// <summary>
        /// The static members from here on are read through the shared PrivateType, so they need no
        /// wrapped instance, and each get fetches the field value afresh.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("REGEX_HTML")]
        public static Regex REGEX_HTML {
            get {
                return ((Regex)(m_privateType.GetStaticField("REGEX_HTML")));
            }
        }
        
        /// <summary>
        /// There is no setter, so tests can only inspect the current value of this static string
        /// field.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("XML_VALID")]
        public static string XML_VALID {
            get {
                return ((string)(m_privateType.GetStaticField("XML_VALID")));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("XML_ALREADY_REGISTERED")]
        public static string XML_ALREADY_REGISTERED {
            get {
                return ((string)(m_privateType.GetStaticField("XML_ALREADY_REGISTERED")));
            }
        }
        
        /// <summary>
        /// Shadow for the nested TrackbackStatus enum; its members read the enum's named values and
        /// backing integer instead of forwarding method calls.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Trackback.TrackbackBase+TrackbackStatus")]
        public class TrackbackStatus : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
            
            /// <summary>
            /// Inside the nested class this field takes precedence over the outer class's
            /// m_privateType and refers to the enum type.
            /// </summary>
            protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
            
            static TrackbackStatus() {
                // The plus sign is how reflection names a nested type, so the enum is looked up
                // inside TrackbackBase.
                m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Trackback.TrackbackBase+TrackbackStatus");
            }
            
            /// <summary>
            /// Access for the private object in the type
            /// </summary>
            public TrackbackStatus(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                    base(a) {
            }
            
            /// <summary>
            /// Default constructor to create shadow object
            /// </summary>
            public TrackbackStatus() : 
                    base(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, ((object[])(null)))) {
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
            public static TrackbackStatus AttachShadow(object a) {
                // AttachShadow takes the value as object, and boxing copies a value type, so
                // changes made through value__ act on the boxed copy and not on the caller's
                // variable.
                return new TrackbackStatus(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
            }
            
            /// <summary>
            /// value__ is the instance field in which a C# enum stores its underlying integer;
            /// reading and writing it as int fits an enum whose underlying type is int.
            /// </summary>
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
            public int value__ {
                get {
                    return ((int)(m_privateObject.GetField("value__")));
                }
                set {
                    m_privateObject.SetField("value__", ((int)(value)));
                }
            }
            
            /// <summary>
            /// Enum members are static literal fields, so reading one by name returns the boxed
            /// enum value, which is cast back to TrackbackBase.TrackbackStatus.
            /// </summary>
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("None")]
            public static TrackbackBase.TrackbackStatus None {
                get {
                    return ((TrackbackBase.TrackbackStatus)(m_privateType.GetStaticField("None")));
                }
            }
            
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Valid")]
            public static TrackbackBase.TrackbackStatus Valid {
                get {
                    return ((TrackbackBase.TrackbackStatus)(m_privateType.GetStaticField("Valid")));
                }
            }
            
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AlreadyRegistered")]
            public static TrackbackBase.TrackbackStatus AlreadyRegistered {
                get {
                    return ((TrackbackBase.TrackbackStatus)(m_privateType.GetStaticField("AlreadyRegistered")));
                }
            }
            
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Invalid")]
            public static TrackbackBase.TrackbackStatus Invalid {
                get {
                    return ((TrackbackBase.TrackbackStatus)(m_privateType.GetStaticField("Invalid")));
                }
            }
            
            /// <summary>
            /// Like the other named values this has no setter, since an enum's named values are
            /// constants and cannot be changed.
            /// </summary>
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Spam")]
            public static TrackbackBase.TrackbackStatus Spam {
                get {
                    return ((TrackbackBase.TrackbackStatus)(m_privateType.GetStaticField("Spam")));
                }
            }
        }
    }
}
