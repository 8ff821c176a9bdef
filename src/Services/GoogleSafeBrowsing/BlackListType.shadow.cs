/*
 * Wraps the enum Subkismet.Services.GoogleSafeBrowsing.BlackListType for reflective access in
 * tests. A boxed enum value can be wrapped, its raw integer read or written through value__, and
 * the Phishing and Malware members read as static fields.
 */
namespace Subkismet.Services.GoogleSafeBrowsing
{
	using Microsoft.VisualStudio.TestTools.UnitTesting;
	
	
	/// <summary>
	///This type contains all the accessor members for type 'BlackListType'
	///</summary>
	[ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.BlackListType")]
	public class BlackListType_Accessor : BaseShadow
	{
		
		#region Fields
		protected static PrivateType m_privateType;
		#endregion
		
		#region Constructor
		static BlackListType_Accessor()
		{
			BlackListType_Accessor.m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.BlackListType");
		}

		public BlackListType_Accessor(PrivateObject a) : 
				base(a)
		{
		}

		/// <summary>
		/// Creates a fresh instance of the referenced type, passing no constructor arguments, so a
		/// test can start without an existing value.
		/// </summary>
		public BlackListType_Accessor() : 
				base(new PrivateObject(BlackListType_Accessor.m_privateType.ReferencedType, null))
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
				return BlackListType_Accessor.m_privateType;
			}
		}
		
		public static new BlackListType_Accessor AttachShadow(object a)
		{
			// Wraps an existing boxed BlackListType value; lookups still resolve against the
			// shadowed enum type.
			return new BlackListType_Accessor(new PrivateObject(a, BlackListType_Accessor.m_privateType));
		}
		
		#region .ctor
		#endregion
		
		#region Properties
		[ShadowingAttribute("value__")]
		public int value__
		{
			get
			{
				// value__ is the instance field an enum uses to hold its underlying integer;
				// writing it changes the value held by the boxed object.
				return (int)this.m_privateObject.GetField("value__");
			}
			set
			{
				this.m_privateObject.SetField("value__", value);
			}
		}
		[ShadowingAttribute("Phishing")]
		public static BlackListType Phishing
		{
			get
			{
				// Enum members are static fields of the enum type, so they are read with
				// GetStaticField; no setters exist because these values are constants.
				return (BlackListType)BlackListType_Accessor.m_privateType.GetStaticField("Phishing");
			}
		}
		[ShadowingAttribute("Malware")]
		public static BlackListType Malware
		{
			get
			{
				return (BlackListType)BlackListType_Accessor.m_privateType.GetStaticField("Malware");
			}
		}
		#endregion
		
		#region Methods
		#endregion
	}
}
