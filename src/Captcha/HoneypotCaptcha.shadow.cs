/*
 * Lets tests reach the non-public members of Subkismet.Captcha.HoneypotCaptcha through the MSTest
 * reflection helpers. A static constructor resolves the target type once from its
 * assembly-qualified name. Each accessor instance wraps one target object in the PrivateObject
 * held by BaseShadow, and each property or method here forwards to that object by member name.
 * Members are matched by name plus an explicit Type[] of parameter types, and results are cast
 * back to the declared type. The lowercase text property skips the property accessors and reads or
 * writes the field directly.
 */
namespace Subkismet.Captcha
{
	using Microsoft.VisualStudio.TestTools.UnitTesting;
	
	
	/// <summary>
	///This type contains all the accessor members for type 'HoneypotCaptcha'
	///</summary>
	[ShadowingAttribute("Subkismet.Captcha.HoneypotCaptcha")]
	public class HoneypotCaptcha_Accessor : BaseShadow
	{
		
		#region Fields
		/// <summary>
		/// Shared by every accessor instance and assigned only in the static constructor;
		/// ShadowedType and AttachShadow both depend on it being set.
		/// </summary>
		protected static PrivateType m_privateType;
		#endregion
		
		#region Constructor
		static HoneypotCaptcha_Accessor()
		{
			// Runs before the class is first used; if the assembly or type cannot be loaded, the
			// failure surfaces as a TypeInitializationException on whichever member touched the
			// class first.
			HoneypotCaptcha_Accessor.m_privateType = new PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Captcha.HoneypotCaptcha");
		}

		public HoneypotCaptcha_Accessor(PrivateObject a) : 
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
				return HoneypotCaptcha_Accessor.m_privateType;
			}
		}
		
		public static new HoneypotCaptcha_Accessor AttachShadow(object a)
		{
			// Uses the shadowed type for member lookup rather than the runtime type of a, so names
			// resolve against HoneypotCaptcha even when a is an instance of a derived class.
			return new HoneypotCaptcha_Accessor(new PrivateObject(a, HoneypotCaptcha_Accessor.m_privateType));
		}
		
		#region .ctor
		#endregion
		
		#region Properties
		[ShadowingAttribute("ErrorCssClass")]
		public string ErrorCssClass
		{
            [ShadowingAttribute("get_ErrorCssClass@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// An empty Type[] selects the parameterless getter; the cast throws if the invoked
				// member returns something other than a string, while a null result passes through
				// as null.
				return (string)this.m_privateObject.Invoke("get_ErrorCssClass", a, b);
			}
            [ShadowingAttribute("set_ErrorCssClass@1")]
			set
			{
				// The explicit parameter type picks the one-argument setter and still resolves
				// when value is null, since a null argument carries no runtime type to match on.
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				a[0] = typeof(string);
				b[0] = value;
				this.m_privateObject.Invoke("set_ErrorCssClass", a, b);
			}
		}
		[ShadowingAttribute("UseInlineStyleToHide")]
		public bool UseInlineStyleToHide
		{
            [ShadowingAttribute("get_UseInlineStyleToHide@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// Only a getter is exposed, so a test cannot change this value through the
				// accessor and must arrange it on the target object instead.
				return (bool)this.m_privateObject.Invoke("get_UseInlineStyleToHide", a, b);
			}
		}
		[ShadowingAttribute("Text")]
		public string Text
		{
            [ShadowingAttribute("get_Text@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				return (string)this.m_privateObject.Invoke("get_Text", a, b);
			}
            [ShadowingAttribute("set_Text@1")]
			set
			{
				System.Type[] a = new System.Type[1];
				object[] b = new object[1];
				a[0] = typeof(string);
				b[0] = value;
				this.m_privateObject.Invoke("set_Text", a, b);
			}
		}
		[ShadowingAttribute("SubmittedValue")]
		public string SubmittedValue
		{
            [ShadowingAttribute("get_SubmittedValue@0")]
			get
			{
				System.Type[] a = new System.Type[0];
				object[] b = new object[0];
				// Also read-only here; the number after @ in each ShadowingAttribute equals the
				// parameter count of the shadowed member, for example 0 for getters and 1 for
				// setters.
				return (string)this.m_privateObject.Invoke("get_SubmittedValue", a, b);
			}
		}
		[ShadowingAttribute("text")]
		public string text
		{
			get
			{
				// Works on the private field itself, so any logic inside get_Text or set_Text is
				// bypassed in both directions.
				return (string)this.m_privateObject.GetField("text");
			}
			set
			{
				this.m_privateObject.SetField("text", value);
			}
		}
		#endregion
		
		#region Methods
		[ShadowingAttribute("Render@1")]
		public void Render(System.Web.UI.HtmlTextWriter writer)
		{
			System.Type[] a = new System.Type[1];
			object[] b = new object[1];
			a[0] = typeof(System.Web.UI.HtmlTextWriter);
			b[0] = writer;
			// Nothing is returned, so a test checks the rendered markup through the writer it
			// passed in.
			this.m_privateObject.Invoke("Render", a, b);
		}
		
		[ShadowingAttribute("EvaluateIsValid@0")]
		public bool EvaluateIsValid()
		{
			System.Type[] a = new System.Type[0];
			object[] b = new object[0];
			// Unboxed straight to bool; the call goes to the target's own EvaluateIsValid with no
			// arguments.
			return (bool)this.m_privateObject.Invoke("EvaluateIsValid", a, b);
		}
		
		[ShadowingAttribute("ControlPropertiesValid@0")]
		public bool ControlPropertiesValid()
		{
			System.Type[] a = new System.Type[0];
			object[] b = new object[0];
			return (bool)this.m_privateObject.Invoke("ControlPropertiesValid", a, b);
		}
		#endregion
	}
}
