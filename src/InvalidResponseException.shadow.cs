/*
 * Gives tests reflective access to the HTTP status held by Subkismet.InvalidResponseException and
 * to its serialization hook. The status can be read through the HttpStatus getter or read and
 * written through the status field. GetObjectData is reached by its interface-qualified name
 * because it is an explicit interface implementation.
 */
namespace Subkismet
{
	using Microsoft.VisualStudio.TestTools.UnitTesting;
	
	
	/// <summary>
	///This type contains all the accessor members for type 'InvalidResponseException'
	///</summary>
	[ShadowingAttribute("Subkismet.InvalidResponseException")]
	public class InvalidResponseException_Accessor : BaseShadow
	{
		
		#region Fields
		protected static PrivateType m_privateType;
		#endregion
		
		#region Constructor
		static InvalidResponseException_Accessor()
		{
			// Any failure to load the type or assembly here appears as a
			// TypeInitializationException when the accessor is first used.
			InvalidResponseException_Accessor.m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.InvalidResponseException");
		}

		public InvalidResponseException_Accessor(PrivateObject a) : 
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
				return InvalidResponseException_Accessor.m_privateType;
			}
		}
		
		public static new InvalidResponseException_Accessor AttachShadow(object a)
		{
			// Member lookups use the shadowed exception type, not the runtime type of a.
			return new InvalidResponseException_Accessor(new PrivateObject(a, InvalidResponseException_Accessor.m_privateType));
		}
		
		#region .ctor
		#endregion
		
		#region Properties
		[ShadowingAttribute("HttpStatus")]
		public System.Net.HttpStatusCode HttpStatus
		{
            [ShadowingAttribute("get_HttpStatus@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// The boxed enum returned by the getter is unboxed to HttpStatusCode; there is no
				// setter, so tests change the value through the status field.
				return (System.Net.HttpStatusCode)this.m_privateObject.Invoke("get_HttpStatus", a, b);
			}
		}
		[ShadowingAttribute("status")]
		public System.Net.HttpStatusCode status
		{
			get
			{
				return (System.Net.HttpStatusCode)this.m_privateObject.GetField("status");
			}
			set
			{
				// Writes the backing field directly and bypasses any logic in the HttpStatus
				// getter.
				this.m_privateObject.SetField("status", value);
			}
		}
		#endregion
		
		#region Methods
		[ShadowingAttribute("System.Runtime.Serialization.ISerializable.GetObjectData@2")]
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			System.Type[] a = new System.Type[2];
			object[] b = new object[2];
			a[0] = typeof(System.Runtime.Serialization.SerializationInfo);
			a[1] = typeof(System.Runtime.Serialization.StreamingContext);
			b[0] = info;
			b[1] = context;
			// An explicit interface implementation is not public and is named with the full
			// interface prefix, so reflection has to use this qualified name; both parameter types
			// are listed to match the two-argument signature.
			this.m_privateObject.Invoke("System.Runtime.Serialization.ISerializable.GetObjectData", a, b);
		}
		#endregion
	}
}
