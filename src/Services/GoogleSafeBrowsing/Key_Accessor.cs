/*
 * Exposes the Key type to tests, both through its Type and Value properties and through the
 * private type and value fields behind them. Property members invoke the get_ and set_ accessors
 * by name. The lowercase members read and write the fields directly, so a test can set state
 * without running the setters' logic. Equals and GetHashCode are forwarded to the wrapped Key, so
 * shadows compare by the target's own rules.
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
	[Shadowing("Subkismet.Services.GoogleSafeBrowsing.Key")]
	public class Key_Accessor : BaseShadow
	{
		protected static PrivateType m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Key");

		public static PrivateType ShadowedType
		{
			get
			{
				return Key_Accessor.m_privateType;
			}
		}

		public Key_Accessor(PrivateObject target) : base(target)
		{
		}

		public static Key_Accessor AttachShadow(object firstInstance)
		{
			return new Key_Accessor(new PrivateObject(firstInstance, Key_Accessor.m_privateType));
		}

		[Shadowing("Type")]
		public KeyType Type
		{
			[Shadowing("get_Type@0")]
			get
			{
				return (KeyType)this.m_privateObject.Invoke("get_Type", new Type[0], new object[0]);
			}
			[Shadowing("set_Type@1")]
			set
			{
				// The Type array names KeyType so the setter is matched on the enum parameter
				// rather than on a boxed int.
				this.m_privateObject.Invoke("set_Type", new Type[] { typeof(KeyType) }, new object[] { value });
			}
		}

		[Shadowing("Value")]
		public string Value
		{
			[Shadowing("get_Value@0")]
			get
			{
				return (string)this.m_privateObject.Invoke("get_Value", new Type[0], new object[0]);
			}
			[Shadowing("set_Value@1")]
			set
			{
				this.m_privateObject.Invoke("set_Value", new Type[] { typeof(string) }, new object[] { value });
			}
		}

		[Shadowing("Equals@1")]
		public override bool Equals(object obj)
		{
			// A shadow argument is unwrapped to its Target first, so comparing two Key_Accessor
			// instances compares the underlying Key objects.
			return (bool)this.m_privateObject.Invoke("Equals", new Type[] { typeof(object) }, new object[] { obj is BaseShadow ? ((BaseShadow)obj).Target : obj });
		}

		[Shadowing("GetHashCode@0")]
		public override int GetHashCode()
		{
			// Forwarded so that a shadow hashes like its target, which keeps it consistent with
			// the forwarded Equals.
			return (int)this.m_privateObject.Invoke("GetHashCode", new Type[0], new object[0]);
		}

		[Shadowing("type")]
		public KeyType type
		{
			get
			{
				// These lowercase names differ from the Type and Value properties only by case,
				// and reflection matches them exactly, so a mistyped case reaches the wrong member
				// or none.
				return (KeyType)this.m_privateObject.GetField("type");
			}
			set
			{
				this.m_privateObject.SetField("type", value);
			}
		}

		[Shadowing("value")]
		public string value
		{
			get
			{
				return (string)this.m_privateObject.GetField("value");
			}
			set
			{
				this.m_privateObject.SetField("value", value);
			}
		}
	}
}
