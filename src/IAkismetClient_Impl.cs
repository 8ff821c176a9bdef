/*
 * Implements IAkismetClient_Accessor for tests by forwarding every property access and method
 * call, by name, to a real IAkismetClient held in a PrivateObject. Property getters and setters
 * call the get_ and set_ accessor methods directly. Each call supplies an explicit Type array so
 * reflection picks the exact signature. Wrap an existing client with AttachShadow. Results come
 * back as object and are cast, so a return type that differs from the cast surfaces as an
 * InvalidCastException.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Subkismet;
using Subkismet.Services.GoogleSafeBrowsing;
using System;
using System.Net;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Web;

namespace Subkismet
{
	public class IAkismetClient_Impl : BaseShadow, IAkismetClient_Accessor
	{
		/// <summary>
		/// Names the interface, so the PrivateObject built in AttachShadow looks members up on
		/// IAkismetClient.
		/// </summary>
		protected static PrivateType m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.IAkismetClient");

		public static PrivateType ShadowedType
		{
			get
			{
				return IAkismetClient_Impl.m_privateType;
			}
		}

		public IAkismetClient_Impl(PrivateObject target) : base(target)
		{
		}

		public static IAkismetClient_Impl AttachShadow(object firstInstance)
		{
			return new IAkismetClient_Impl(new PrivateObject(firstInstance, IAkismetClient_Impl.m_privateType));
		}

		[Shadowing("ApiKey")]
		public virtual string ApiKey
		{
			[Shadowing("get_ApiKey@0")]
			get
			{
				// Properties are reached through their accessor methods, get_ApiKey and
				// set_ApiKey, which is how the runtime names them; the empty Type array selects
				// the parameterless getter.
				return (string)this.m_privateObject.Invoke("get_ApiKey", new Type[0], new object[0]);
			}
			[Shadowing("set_ApiKey@1")]
			set
			{
				this.m_privateObject.Invoke("set_ApiKey", new Type[] { typeof(string) }, new object[] { value });
			}
		}

		[Shadowing("RootUrl")]
		public virtual Uri RootUrl
		{
			[Shadowing("get_RootUrl@0")]
			get
			{
				return (Uri)this.m_privateObject.Invoke("get_RootUrl", new Type[0], new object[0]);
			}
			[Shadowing("set_RootUrl@1")]
			set
			{
				this.m_privateObject.Invoke("set_RootUrl", new Type[] { typeof(Uri) }, new object[] { value });
			}
		}

		[Shadowing("CheckCommentForSpam@1")]
		public virtual bool CheckCommentForSpam(IComment comment)
		{
			// Unlike the Akismet accessor, the argument is passed as is, so callers must hand over
			// a real IComment rather than a shadow.
			return (bool)this.m_privateObject.Invoke("CheckCommentForSpam", new Type[] { typeof(IComment) }, new object[] { comment });
		}

		[Shadowing("Proxy")]
		public virtual IWebProxy Proxy
		{
			[Shadowing("get_Proxy@0")]
			get
			{
				return (IWebProxy)this.m_privateObject.Invoke("get_Proxy", new Type[0], new object[0]);
			}
			[Shadowing("set_Proxy@1")]
			set
			{
				// The Type array names IWebProxy so the setter is found by its declared parameter
				// type, even when value is null or a concrete proxy class.
				this.m_privateObject.Invoke("set_Proxy", new Type[] { typeof(IWebProxy) }, new object[] { value });
			}
		}

		[Shadowing("SubmitHam@1")]
		public virtual void SubmitHam(IComment comment)
		{
			this.m_privateObject.Invoke("SubmitHam", new Type[] { typeof(IComment) }, new object[] { comment });
		}

		[Shadowing("SubmitSpam@1")]
		public virtual void SubmitSpam(IComment comment)
		{
			this.m_privateObject.Invoke("SubmitSpam", new Type[] { typeof(IComment) }, new object[] { comment });
		}

		[Shadowing("Timeout")]
		public virtual int Timeout
		{
			[Shadowing("get_Timeout@0")]
			get
			{
				// The getter's result arrives boxed and is unboxed to int; the setter boxes value
				// into the argument array.
				return (int)this.m_privateObject.Invoke("get_Timeout", new Type[0], new object[0]);
			}
			[Shadowing("set_Timeout@1")]
			set
			{
				this.m_privateObject.Invoke("set_Timeout", new Type[] { typeof(int) }, new object[] { value });
			}
		}

		[Shadowing("UserAgent")]
		public virtual string UserAgent
		{
			[Shadowing("get_UserAgent@0")]
			get
			{
				return (string)this.m_privateObject.Invoke("get_UserAgent", new Type[0], new object[0]);
			}
			[Shadowing("set_UserAgent@1")]
			set
			{
				this.m_privateObject.Invoke("set_UserAgent", new Type[] { typeof(string) }, new object[] { value });
			}
		}

		[Shadowing("VerifyApiKey@0")]
		public virtual bool VerifyApiKey()
		{
			return (bool)this.m_privateObject.Invoke("VerifyApiKey", new Type[0], new object[0]);
		}
	}
}
