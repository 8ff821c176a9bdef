/*
 * Exposes Subkismet.Services.GoogleSafeBrowsing.Provider.StringWriterWithEncoding to tests through
 * reflection. The Encoding getter is invoked by name, while myEncoding reads and writes the
 * private field directly, so a test can inspect either path or change the stored encoding without
 * going through a constructor.
 */
namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
	using Microsoft.VisualStudio.TestTools.UnitTesting;
	
	
	/// <summary>
	///This type contains all the accessor members for type 'StringWriterWithEncoding'
	///</summary>
	[ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.Provider.StringWriterWithEncoding")]
	public class StringWriterWithEncoding_Accessor : BaseShadow
	{
		
		#region Fields
		protected static PrivateType m_privateType;
		#endregion
		
		#region Constructor
		static StringWriterWithEncoding_Accessor()
		{
			// A failed load here surfaces as a TypeInitializationException on first use of this
			// accessor.
			StringWriterWithEncoding_Accessor.m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Provider.StringWriterWithEncoding");
		}

		public StringWriterWithEncoding_Accessor(PrivateObject a) : 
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
				return StringWriterWithEncoding_Accessor.m_privateType;
			}
		}
		
		public static new StringWriterWithEncoding_Accessor AttachShadow(object a)
		{
			// Lookups resolve against StringWriterWithEncoding, not against the runtime type of a.
			return new StringWriterWithEncoding_Accessor(new PrivateObject(a, StringWriterWithEncoding_Accessor.m_privateType));
		}
		
		#region .ctor
		#endregion
		
		#region Properties
        [ShadowingAttribute("Encoding")]
		public System.Text.Encoding Encoding
		{
            [ShadowingAttribute("get_Encoding@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// Calls the target's own get_Encoding, so whatever that getter returns is what the
				// test sees.
				return (System.Text.Encoding)this.m_privateObject.Invoke("get_Encoding", a, b);
			}
		}
		[ShadowingAttribute("myEncoding")]
		public System.Text.Encoding myEncoding
		{
			get
			{
				// Reads the stored field directly and does not run the Encoding getter.
				return (System.Text.Encoding)this.m_privateObject.GetField("myEncoding");
			}
			set
			{
				// Writing the field skips any constructor or setter logic, so the new encoding is
				// stored exactly as given, including null.
				this.m_privateObject.SetField("myEncoding", value);
			}
		}
		#endregion
		
		#region Methods
		#endregion
	}
}
