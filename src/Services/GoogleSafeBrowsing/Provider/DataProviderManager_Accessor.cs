/*
 * Lets tests reach the static members of DataProviderManager through the shared PrivateType; no
 * member here uses an instance. Initialize runs the manager's setup. Provider and Providers call
 * their getters. defaultProvider and providers read or replace the private static fields directly.
 * Because those fields are static, a value set here stays in place for every later caller until it
 * is set again.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Subkismet;
using Subkismet.Services.GoogleSafeBrowsing;
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Web;

namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
	[Shadowing("Subkismet.Services.GoogleSafeBrowsing.Provider.DataProviderManager")]
	public class DataProviderManager_Accessor : BaseShadow
	{
		protected static PrivateType m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Provider.DataProviderManager");

		public static PrivateType ShadowedType
		{
			get
			{
				return DataProviderManager_Accessor.m_privateType;
			}
		}

		public DataProviderManager_Accessor(PrivateObject target) : base(target)
		{
		}

		public static DataProviderManager_Accessor AttachShadow(object firstInstance)
		{
			return new DataProviderManager_Accessor(new PrivateObject(firstInstance, DataProviderManager_Accessor.m_privateType));
		}

		[Shadowing("Initialize@0")]
		public static void Initialize()
		{
			// The empty Type array selects the parameterless Initialize.
			DataProviderManager_Accessor.m_privateType.InvokeStatic("Initialize", new Type[0], new object[0]);
		}

		[Shadowing("Provider")]
		public static DataProvider Provider
		{
			[Shadowing("get_Provider@0")]
			get
			{
				return (DataProvider)DataProviderManager_Accessor.m_privateType.InvokeStatic("get_Provider", new Type[0], new object[0]);
			}
		}

		[Shadowing("Providers")]
		public static DataProviderCollection Providers
		{
			[Shadowing("get_Providers@0")]
			get
			{
				// Goes through the property getter, so any logic inside get_Providers runs, unlike
				// the providers field accessor below.
				return (DataProviderCollection)DataProviderManager_Accessor.m_privateType.InvokeStatic("get_Providers", new Type[0], new object[0]);
			}
		}

		[Shadowing("defaultProvider")]
		public static DataProvider defaultProvider
		{
			get
			{
				return (DataProvider)DataProviderManager_Accessor.m_privateType.GetStaticField("defaultProvider");
			}
			set
			{
				// Writes the static field without going through Initialize, so a test can install
				// a provider of its choice; the change persists for any later test in the same
				// process.
				DataProviderManager_Accessor.m_privateType.SetStaticField("defaultProvider", value);
			}
		}

		[Shadowing("providers")]
		public static DataProviderCollection providers
		{
			get
			{
				return (DataProviderCollection)DataProviderManager_Accessor.m_privateType.GetStaticField("providers");
			}
			set
			{
				DataProviderManager_Accessor.m_privateType.SetStaticField("providers", value);
			}
		}
	}
}
