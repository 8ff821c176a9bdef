/*
 * Exposes Subkismet.Comment to tests through reflection, pairing each public property with the
 * private field behind it. The class also implements IComment_Accessor, so code written against
 * that interface can be handed this accessor. Property wrappers call the target's get_ and set_
 * methods by name, while the lowercase wrappers use GetField and SetField and skip any property
 * logic. UserAgent, IPAddress and ServerEnvironmentVariables expose getters only, so their
 * lowercase field wrappers are the only way here to write those values. The static constructor
 * resolves the type once, and every wrapper reaches the same object through the PrivateObject held
 * by BaseShadow.
 */
namespace Subkismet
{
	using Microsoft.VisualStudio.TestTools.UnitTesting;
	
	
	/// <summary>
	///This type contains all the accessor members for type 'Comment'
	///</summary>
	[ShadowingAttribute("Subkismet.Comment")]
	public class Comment_Accessor : BaseShadow, IComment_Accessor
	{
		
		#region Fields
		/// <summary>
		/// Assigned once in the static constructor and read by ShadowedType and AttachShadow; it is
		/// shared by every instance.
		/// </summary>
		protected static PrivateType m_privateType;
		#endregion
		
		#region Constructor
		static Comment_Accessor()
		{
			// A load failure here surfaces as a TypeInitializationException the first time any
			// member of Comment_Accessor is used.
			Comment_Accessor.m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Comment");
		}

		/// <summary>
		/// The wrapped PrivateObject decides which Comment instance all of the forwarding calls
		/// below act on.
		/// </summary>
		public Comment_Accessor(PrivateObject a) : 
				base(a)
		{
		}
		#endregion
		
		/// <summary>
		/// Gets the type of the shadowed file
		/// </summary>
		public static PrivateType ShadowedType
		{
			get
			{
				return Comment_Accessor.m_privateType;
			}
		}
		
		public static new Comment_Accessor AttachShadow(object a)
		{
			// Binds lookups to Subkismet.Comment even if a is of a derived type, so every name
			// below is resolved against that type.
			return new Comment_Accessor(new PrivateObject(a, Comment_Accessor.m_privateType));
		}
		
		#region .ctor
		#endregion
		
		#region Properties
		[ShadowingAttribute("Author")]
		public string Author
		{
            [ShadowingAttribute("get_Author@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// An empty Type[] selects the parameterless accessor; a null result passes through
				// the string cast unchanged.
				return (string)this.m_privateObject.Invoke("get_Author", a, b);
			}
            [ShadowingAttribute("set_Author@1")]
			set
			{
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				// The parameter type is given explicitly because a null value has no runtime type,
				// and matching on b[0] alone could not pick the setter.
				a[0] = typeof(string);
				b[0] = value;
				this.m_privateObject.Invoke("set_Author", a, b);
			}
		}
		[ShadowingAttribute("AuthorEmail")]
		public string AuthorEmail
		{
            [ShadowingAttribute("get_AuthorEmail@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				return (string)this.m_privateObject.Invoke("get_AuthorEmail", a, b);
			}
            [ShadowingAttribute("set_AuthorEmail@1")]
			set
			{
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				a[0] = typeof(string);
				b[0] = value;
				this.m_privateObject.Invoke("set_AuthorEmail", a, b);
			}
		}
		[ShadowingAttribute("AuthorUrl")]
		public System.Uri AuthorUrl
		{
            [ShadowingAttribute("get_AuthorUrl@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// The returned object must already be a System.Uri or null, otherwise the cast
				// throws InvalidCastException.
				return (System.Uri)this.m_privateObject.Invoke("get_AuthorUrl", a, b);
			}
            [ShadowingAttribute("set_AuthorUrl@1")]
			set
			{
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				// Declared as System.Uri so that this setter is matched even when value is null.
				a[0] = typeof(System.Uri);
				b[0] = value;
				this.m_privateObject.Invoke("set_AuthorUrl", a, b);
			}
		}
		[ShadowingAttribute("Content")]
		public string Content
		{
            [ShadowingAttribute("get_Content@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				return (string)this.m_privateObject.Invoke("get_Content", a, b);
			}
            [ShadowingAttribute("set_Content@1")]
			set
			{
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				a[0] = typeof(string);
				b[0] = value;
				this.m_privateObject.Invoke("set_Content", a, b);
			}
		}
		[ShadowingAttribute("Referrer")]
		public string Referrer
		{
            [ShadowingAttribute("get_Referrer@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				return (string)this.m_privateObject.Invoke("get_Referrer", a, b);
			}
            [ShadowingAttribute("set_Referrer@1")]
			set
			{
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				a[0] = typeof(string);
				b[0] = value;
				this.m_privateObject.Invoke("set_Referrer", a, b);
			}
		}
		[ShadowingAttribute("Permalink")]
		public System.Uri Permalink
		{
            [ShadowingAttribute("get_Permalink@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				return (System.Uri)this.m_privateObject.Invoke("get_Permalink", a, b);
			}
            [ShadowingAttribute("set_Permalink@1")]
			set
			{
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				a[0] = typeof(System.Uri);
				b[0] = value;
				this.m_privateObject.Invoke("set_Permalink", a, b);
			}
		}
		[ShadowingAttribute("UserAgent")]
		public string UserAgent
		{
            [ShadowingAttribute("get_UserAgent@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// Read-only through the property; to control the value in a test, write the
				// userAgent field wrapper instead.
				return (string)this.m_privateObject.Invoke("get_UserAgent", a, b);
			}
		}
		[ShadowingAttribute("CommentType")]
		public string CommentType
		{
            [ShadowingAttribute("get_CommentType@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				return (string)this.m_privateObject.Invoke("get_CommentType", a, b);
			}
            [ShadowingAttribute("set_CommentType@1")]
			set
			{
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				a[0] = typeof(string);
				b[0] = value;
				this.m_privateObject.Invoke("set_CommentType", a, b);
			}
		}
		[ShadowingAttribute("IPAddress")]
		public System.Net.IPAddress IPAddress
		{
            [ShadowingAttribute("get_IPAddress@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// Read-only through the property; the ipAddress field wrapper is the settable
				// route to the same data.
				return (System.Net.IPAddress)this.m_privateObject.Invoke("get_IPAddress", a, b);
			}
		}
		[ShadowingAttribute("ServerEnvironmentVariables")]
		public System.Collections.Specialized.NameValueCollection ServerEnvironmentVariables
		{
            [ShadowingAttribute("get_ServerEnvironmentVariables@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// Returns the collection object itself rather than a copy, so a test that changes
				// its entries changes what the target sees.
				return (System.Collections.Specialized.NameValueCollection)this.m_privateObject.Invoke("get_ServerEnvironmentVariables", a, b);
			}
		}
		[ShadowingAttribute("serverEnvironmentVariables")]
		public System.Collections.Specialized.NameValueCollection serverEnvironmentVariables
		{
			get
			{
				// Reads the private field directly and does not run the ServerEnvironmentVariables
				// getter, so any logic in that getter is skipped.
				return (System.Collections.Specialized.NameValueCollection)this.m_privateObject.GetField("serverEnvironmentVariables");
			}
			set
			{
				// Writing the field skips any checks a setter would apply, so the target can be
				// put into states its public API would not allow.
				this.m_privateObject.SetField("serverEnvironmentVariables", value);
			}
		}
		[ShadowingAttribute("ipAddress")]
		public System.Net.IPAddress ipAddress
		{
			get
			{
				return (System.Net.IPAddress)this.m_privateObject.GetField("ipAddress");
			}
			set
			{
				// This is the only write path to the IP address in this accessor, because the
				// IPAddress property exposes no setter.
				this.m_privateObject.SetField("ipAddress", value);
			}
		}
		[ShadowingAttribute("commentType")]
		public string commentType
		{
			get
			{
				return (string)this.m_privateObject.GetField("commentType");
			}
			set
			{
				this.m_privateObject.SetField("commentType", value);
			}
		}
		[ShadowingAttribute("userAgent")]
		public string userAgent
		{
			get
			{
				return (string)this.m_privateObject.GetField("userAgent");
			}
			set
			{
				// Sets the value that tests otherwise cannot assign, since the UserAgent property
				// is read-only here.
				this.m_privateObject.SetField("userAgent", value);
			}
		}
		[ShadowingAttribute("permalink")]
		public System.Uri permalink
		{
			get
			{
				return (System.Uri)this.m_privateObject.GetField("permalink");
			}
			set
			{
				this.m_privateObject.SetField("permalink", value);
			}
		}
		[ShadowingAttribute("referrer")]
		public string referrer
		{
			get
			{
				return (string)this.m_privateObject.GetField("referrer");
			}
			set
			{
				this.m_privateObject.SetField("referrer", value);
			}
		}
		[ShadowingAttribute("content")]
		public string content
		{
			get
			{
				return (string)this.m_privateObject.GetField("content");
			}
			set
			{
				this.m_privateObject.SetField("content", value);
			}
		}
		[ShadowingAttribute("authorUrl")]
		public System.Uri authorUrl
		{
			get
			{
				return (System.Uri)this.m_privateObject.GetField("authorUrl");
			}
			set
			{
				this.m_privateObject.SetField("authorUrl", value);
			}
		}
		[ShadowingAttribute("authorEmail")]
		public string authorEmail
		{
			get
			{
				return (string)this.m_privateObject.GetField("authorEmail");
			}
			set
			{
				this.m_privateObject.SetField("authorEmail", value);
			}
		}
		[ShadowingAttribute("author")]
		public string author
		{
			get
			{
				return (string)this.m_privateObject.GetField("author");
			}
			set
			{
				// Like the other lowercase wrappers, this must name the field exactly; a mismatch
				// only shows up when the call runs.
				this.m_privateObject.SetField("author", value);
			}
		}
		#endregion
		
		#region Methods
		#endregion
	}
}
