/*
 * Lets tests call the non-public string helpers of
 * Subkismet.Services.GoogleSafeBrowsing.Canonicalization one at a time through reflection. Each
 * method takes a single string, forwards it by name with an explicit one-entry Type[], and casts
 * the result back to string. Because the parameter type is declared, calls still resolve when a
 * test passes null. Having every helper separately callable lets a test check one step in
 * isolation instead of only the combined GetCanonicalizedUrl result.
 */
namespace Subkismet.Services.GoogleSafeBrowsing
{
	using Microsoft.VisualStudio.TestTools.UnitTesting;
	
	
	/// <summary>
	///This type contains all the accessor members for type 'Canonicalization'
	///</summary>
	[ShadowingAttribute("Subkismet.Services.GoogleSafeBrowsing.Canonicalization")]
	public class Canonicalization_Accessor : BaseShadow
	{
		
		#region Fields
		protected static PrivateType m_privateType;
		#endregion
		
		#region Constructor
		static Canonicalization_Accessor()
		{
			// If this lookup fails, every later use of the accessor fails with a
			// TypeInitializationException.
			Canonicalization_Accessor.m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Services.GoogleSafeBrowsing.Canonicalization");
		}

		/// <summary>
		/// There is no parameterless constructor, so a test must supply a PrivateObject or call
		/// AttachShadow on an existing instance.
		/// </summary>
		public Canonicalization_Accessor(PrivateObject a) : 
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
				return Canonicalization_Accessor.m_privateType;
			}
		}
		
		public static new Canonicalization_Accessor AttachShadow(object a)
		{
			// Members are looked up on the Canonicalization type rather than on the runtime type
			// of a.
			return new Canonicalization_Accessor(new PrivateObject(a, Canonicalization_Accessor.m_privateType));
		}
		
		#region .ctor
		#endregion
		
		#region Properties
		#endregion
		
		#region Methods
		[ShadowingAttribute("GetCanonicalizedUrl@1")]
		public string GetCanonicalizedUrl(string url)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = url;
			// Exceptions thrown by the target method surface through Invoke; the cast fails only
			// if the result is neither a string nor null.
			return (string)this.m_privateObject.Invoke("GetCanonicalizedUrl", a, b);
		}
		
		[ShadowingAttribute("GetHostName@1")]
		public string GetHostName(string url)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = url;
			// a[0] names the parameter type so that the one-string overload is chosen even when
			// url is null.
			return (string)this.m_privateObject.Invoke("GetHostName", a, b);
		}
		
		[ShadowingAttribute("GetRemainder@1")]
		public string GetRemainder(string url)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = url;
			// Like the other helpers, this runs in isolation on whatever input it is given, so it
			// does not depend on any earlier step having run.
			return (string)this.m_privateObject.Invoke("GetRemainder", a, b);
		}
		
		[ShadowingAttribute("RemoveSpecialCharacters@1")]
		public string RemoveSpecialCharacters(string hostname)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = hostname;
			return (string)this.m_privateObject.Invoke("RemoveSpecialCharacters", a, b);
		}
		
		[ShadowingAttribute("ReplaceConsecutiveDots@1")]
		public string ReplaceConsecutiveDots(string hostname)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = hostname;
			// A test can feed this a hostname directly, without running it through the steps
			// GetCanonicalizedUrl may apply first.
			return (string)this.m_privateObject.Invoke("ReplaceConsecutiveDots", a, b);
		}
		
		[ShadowingAttribute("NormalizeIPAddress@1")]
		public string NormalizeIPAddress(string hostname)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = hostname;
			return (string)this.m_privateObject.Invoke("NormalizeIPAddress", a, b);
		}
		
		[ShadowingAttribute("EscapeSpecialChars@1")]
		public string EscapeSpecialChars(string hostname)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = hostname;
			return (string)this.m_privateObject.Invoke("EscapeSpecialChars", a, b);
		}
		
		[ShadowingAttribute("ResolveSequences@1")]
		public string ResolveSequences(string remainder)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = remainder;
			// The string is passed straight through; any preparation another step would normally
			// apply has to be done by the test.
			return (string)this.m_privateObject.Invoke("ResolveSequences", a, b);
		}
		
		[ShadowingAttribute("RemoveFragmentIdentifier@1")]
		public string RemoveFragmentIdentifier(string remainder)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(string);
			b[0] = remainder;
			// The result comes back as a string and can be compared directly with an expected
			// value.
			return (string)this.m_privateObject.Invoke("RemoveFragmentIdentifier", a, b);
		}
		#endregion
	}
}
