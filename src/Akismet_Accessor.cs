/*
 * Exposes the non-public members of the generic Akismet class to tests by routing every call
 * through the MSTest reflection helpers PrivateType and PrivateObject. Static calls such as
 * CreateSimpleAkismet go through one static PrivateType per closed TInput. Instance methods and
 * field properties go through the PrivateObject each accessor wraps, invoking members by name.
 * Attach to an existing Akismet object with AttachShadow or the PrivateObject constructor.
 * Arguments that are themselves shadows are unwrapped to their Target before the call, so the real
 * method receives the real object.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Subkismet;
using Subkismet.Services.GoogleSafeBrowsing;
using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Web;

namespace Subkismet
{
	[Shadowing("Subkismet.Akismet`1")]
	public class Akismet_Accessor<TInput> : BaseShadow
	{
		/// <summary>
		/// Built from the assembly name and the full name of the shadowed generic type closed over
		/// TInput, so Akismet_Accessor&lt;Comment&gt; resolves to Akismet&lt;Comment&gt;; each
		/// closed TInput gets its own copy of this static field.
		/// </summary>
		protected static PrivateType m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType(typeof(Akismet_Accessor<>).MakeGenericType(new Type[] { typeof(TInput) })).FullName);

		public static PrivateType ShadowedType
		{
			get
			{
				return Akismet_Accessor<TInput>.m_privateType;
			}
		}

		public Akismet_Accessor(PrivateObject target) : base(target)
		{
		}

		public static Akismet_Accessor<TInput> AttachShadow(object firstInstance)
		{
			return new Akismet_Accessor<TInput>(new PrivateObject(firstInstance, Akismet_Accessor<TInput>.m_privateType));
		}

		[Shadowing("CreateSimpleAkismet@2")]
		public static Akismet<Comment> CreateSimpleAkismet(string apiKey, Uri rootUrl)
		{
			// The Type array pins the (string, Uri) overload, and the result is cast to
			// Akismet<Comment> whatever TInput is.
			return (Akismet<Comment>)Akismet_Accessor<TInput>.m_privateType.InvokeStatic("CreateSimpleAkismet", new Type[] { typeof(string), typeof(Uri) }, new object[] { apiKey, rootUrl });
		}

		[Shadowing("VerifyApiKey@0")]
		public virtual bool VerifyApiKey()
		{
			return (bool)this.m_privateObject.Invoke("VerifyApiKey", new Type[0], new object[0]);
		}

		[Shadowing("IsSpam@1")]
		public virtual bool IsSpam(TInput comment)
		{
			// The parameter type comes from BaseShadow.GetTargetType of TInput, so the overload is
			// matched on the shadowed type; a shadow argument is replaced by its Target so the
			// real method gets an object of the type it expects.
			return (bool)this.m_privateObject.Invoke("IsSpam", new Type[] { BaseShadow.GetTargetType(typeof(TInput)) }, new object[] { comment is BaseShadow ? ((BaseShadow)((object)comment)).Target : comment });
		}

		[Shadowing("SubmitGoodFeedback@1")]
		public virtual void SubmitGoodFeedback(TInput comment)
		{
			this.m_privateObject.Invoke("SubmitGoodFeedback", new Type[] { BaseShadow.GetTargetType(typeof(TInput)) }, new object[] { comment is BaseShadow ? ((BaseShadow)((object)comment)).Target : comment });
		}

		[Shadowing("SubmitSpam@1")]
		public virtual void SubmitSpam(TInput comment)
		{
			this.m_privateObject.Invoke("SubmitSpam", new Type[] { BaseShadow.GetTargetType(typeof(TInput)) }, new object[] { comment is BaseShadow ? ((BaseShadow)((object)comment)).Target : comment });
		}

		[Shadowing("ConvertToAkismetItem@1")]
		public Comment ConvertToAkismetItem(TInput comment)
		{
			return (Comment)this.m_privateObject.Invoke("ConvertToAkismetItem", new Type[] { BaseShadow.GetTargetType(typeof(TInput)) }, new object[] { comment is BaseShadow ? ((BaseShadow)((object)comment)).Target : comment });
		}

		[Shadowing("akismet")]
		public IAkismetClient akismet
		{
			get
			{
				// Reads the private field itself, so no property logic in the target runs.
				return (IAkismetClient)this.m_privateObject.GetField("akismet");
			}
			set
			{
				this.m_privateObject.SetField("akismet", value);
			}
		}

		[Shadowing("commentConverter")]
		public Converter<TInput, Comment> commentConverter
		{
			get
			{
				object field = this.m_privateObject.GetField("commentConverter");
				Type type = typeof(Converter<TInput, Comment>);
				// When the declared type is a shadow, the raw field value is wrapped through that
				// type's static AttachShadow before the cast; otherwise it is cast as is.
				if (type.IsSubclassOf(typeof(BaseShadow)))
				{
					field = type.GetMethod("AttachShadow").Invoke(null, new object[] { field });
				}
				return (Converter<TInput, Comment>)field;
			}
			set
			{
				this.m_privateObject.SetField("commentConverter", value);
			}
		}
	}
}
