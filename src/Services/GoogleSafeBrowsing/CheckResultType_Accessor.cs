/*
 * Gives tests reflective access to the CheckResultType enum. The parameterless constructor creates
 * a fresh instance of the enum type inside a PrivateObject, and value__ reads or writes its
 * underlying integer. Safe, Phishing and Malware fetch the enum's named members as static fields
 * and cast them to CheckResultType.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Subkismet;
using Subkismet.Services.GoogleSafeBrowsing;
using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Web;

namespace Subkismet.Services.GoogleSafeBrowsing
{
	[Shadowing("Subkismet.Services.GoogleSafeBrowsing.CheckResultType")]
	public class CheckResultType_Accessor : BaseShadow
	{
		protected static PrivateType m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.CheckResultType");

		public static PrivateType ShadowedType
		{
			get
			{
				return CheckResultType_Accessor.m_privateType;
			}
		}

		public CheckResultType_Accessor(PrivateObject target) : base(target)
		{
		}

		public static CheckResultType_Accessor AttachShadow(object firstInstance)
		{
			return new CheckResultType_Accessor(new PrivateObject(firstInstance, CheckResultType_Accessor.m_privateType));
		}

		/// <summary>
		/// ReferencedType is the resolved enum type, and the null argument array requests default
		/// construction, which for an enum gives the zero value.
		/// </summary>
		public CheckResultType_Accessor() : base(new PrivateObject(CheckResultType_Accessor.m_privateType.ReferencedType, (object[])null))
		{
		}

		[Shadowing("value__")]
		public int value__
		{
			get
			{
				// value__ is the runtime's name for an enum's backing field, so reading it yields
				// the numeric value and writing it changes the boxed instance that the
				// PrivateObject holds.
				return (int)this.m_privateObject.GetField("value__");
			}
			set
			{
				this.m_privateObject.SetField("value__", value);
			}
		}

		[Shadowing("Safe")]
		public static CheckResultType Safe
		{
			get
			{
				// Each enum member is a static field of the enum type, so GetStaticField finds it
				// by name.
				return (CheckResultType)CheckResultType_Accessor.m_privateType.GetStaticField("Safe");
			}
		}

		[Shadowing("Phishing")]
		public static CheckResultType Phishing
		{
			get
			{
				return (CheckResultType)CheckResultType_Accessor.m_privateType.GetStaticField("Phishing");
			}
		}

		[Shadowing("Malware")]
		public static CheckResultType Malware
		{
			get
			{
				return (CheckResultType)CheckResultType_Accessor.m_privateType.GetStaticField("Malware");
			}
		}
	}
}
