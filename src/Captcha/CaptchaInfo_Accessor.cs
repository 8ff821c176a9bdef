/*
 * Gives tests access to the challenge data object: its text, text length and allowed characters,
 * image size, font, warp setting, creation time and encrypted string form. Instance members
 * forward to a wrapped object through the PrivateObject held by the base class. Static members go
 * through a PrivateType that the static constructor resolves once. Members shadowed with get_ or
 * set_ names call the target's property accessors, so any logic inside them runs; the others read
 * and write fields directly and skip that logic. The number after @ in each Shadowing name is the
 * parameter count of the shadowed member.
 */
using System;
using Subkismet.Captcha;

namespace Subkismet.Captcha
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Subkismet.Captcha.CaptchaInfo")]
    public class CaptchaInfo_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        /// <summary>
        /// Shared by every instance and by the static forwarding members, and assigned by the
        /// static constructor before first use.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static CaptchaInfo_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Captcha.CaptchaInfo");
        }

        public CaptchaInfo_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject o)
                : base(o) { }

        /// <summary>
        /// Builds a fresh target through its parameterless constructor, because the null array
        /// supplies no constructor arguments, and then wraps it.
        /// </summary>
        public CaptchaInfo_Accessor()
                : this(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, ((object[])(null)))) { }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an object created elsewhere, for example one returned by FromEncryptedString, so
        /// that its hidden members can be reached.
        /// </summary>
        public static CaptchaInfo_Accessor AttachShadow(object instance)
        {
            return new CaptchaInfo_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(instance, m_privateType));
        }

        /// <summary>
        /// Static, so it goes through the PrivateType and needs no wrapped instance.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("RandomFontFamily@0")]
        public static string RandomFontFamily()
        {
            System.Type[] argumentTypes = new System.Type[0];
            object[] argumentValues = new object[0];

            return ((string)(m_privateType.InvokeStatic("RandomFontFamily", argumentTypes, argumentValues)));
        }

        /// <summary>
        /// Pairs with FromEncryptedString: a test can turn one object's state into a string here
        /// and read it back into a new object with the static method below.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("ToEncryptedString@0")]
        public string ToEncryptedString()
        {
            System.Type[] argumentTypes = new System.Type[0];
            object[] argumentValues = new object[0];

            return ((string)(m_privateObject.Invoke("ToEncryptedString", argumentTypes, argumentValues)));
        }

        /// <summary>
        /// Returns the real CaptchaInfo type rather than an accessor, so pass the result to
        /// AttachShadow to inspect its hidden members. The string type is named explicitly so that
        /// a null argument still matches the one-parameter overload.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("FromEncryptedString@1")]
        public static CaptchaInfo FromEncryptedString(string encrypted)
        {
            System.Type[] argumentTypes = new System.Type[1];
            object[] argumentValues = new object[1];

            argumentTypes[0] = typeof(string);
            argumentValues[0] = encrypted;

            return ((CaptchaInfo)(m_privateType.InvokeStatic("FromEncryptedString", argumentTypes, argumentValues)));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("TextChars")]
        public string TextChars
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_TextChars@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] argumentValues = new object[0];

                return ((string)(m_privateObject.Invoke("get_TextChars", argumentTypes, argumentValues)));
            }
            // Goes through the target's property setter, whereas the field accessors at the end of
            // this class write storage directly and bypass any setter.
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("set_TextChars@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[1];
                object[] argumentValues = new object[1];

                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;

                m_privateObject.Invoke("set_TextChars", argumentTypes, argumentValues);
            }
        }

        /// <summary>
        /// An instance method, so it runs against the wrapped object's own state rather than
        /// through the PrivateType.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("GenerateRandomText@0")]
        public string GenerateRandomText()
        {
            System.Type[] argumentTypes = new System.Type[0];
            object[] argumentValues = new object[0];

            return ((string)(m_privateObject.Invoke("GenerateRandomText", argumentTypes, argumentValues)));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Text")]
        public string Text
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_Text@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] argumentValues = new object[0];

                return ((string)(m_privateObject.Invoke("get_Text", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("set_Text@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[1];
                object[] argumentValues = new object[1];

                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;

                m_privateObject.Invoke("set_Text", argumentTypes, argumentValues);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("TextLength")]
        public int TextLength
        {
            // The unboxing cast to int throws if the target returns anything other than a boxed
            // int.
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_TextLength@0")]
            get
            {
                System.Type[] argumentTypes = new System.Type[0];
                object[] argumentValues = new object[0];

                return ((int)(m_privateObject.Invoke("get_TextLength", argumentTypes, argumentValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("set_TextLength@1")]
            set
            {
                System.Type[] argumentTypes = new System.Type[1];
                object[] argumentValues = new object[1];

                argumentTypes[0] = typeof(int);
                argumentValues[0] = value;

                m_privateObject.Invoke("set_TextLength", argumentTypes, argumentValues);
            }
        }

        /// <summary>
        /// Overrides ToString so that printing the accessor, for example in an assertion message,
        /// shows the wrapped object's own string rather than the accessor's type name.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("ToString@0")]
        public override string ToString()
        {
            System.Type[] argumentTypes = new System.Type[0];
            object[] argumentValues = new object[0];

            return ((string)(m_privateObject.Invoke("ToString", argumentTypes, argumentValues)));
        }

        /// <summary>
        /// DateGenerated, Width, Height, FontFamily and WarpFactor are fields on the target. These
        /// accessors therefore read and write them by name with GetField and SetField, and no
        /// parameter types are needed.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("DateGenerated")]
        public System.DateTime DateGenerated
        {
            get
            {
                return ((System.DateTime)(m_privateObject.GetField("DateGenerated")));
            }
            set
            {
                m_privateObject.SetField("DateGenerated", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Width")]
        public int Width
        {
            get
            {
                return ((int)(m_privateObject.GetField("Width")));
            }
            set
            {
                m_privateObject.SetField("Width", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Height")]
        public int Height
        {
            get
            {
                return ((int)(m_privateObject.GetField("Height")));
            }
            set
            {
                m_privateObject.SetField("Height", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("FontFamily")]
        public string FontFamily
        {
            get
            {
                return ((string)(m_privateObject.GetField("FontFamily")));
            }
            set
            {
                m_privateObject.SetField("FontFamily", value);
            }
        }

        /// <summary>
        /// The enum is nested in CaptchaImage; its value is boxed on set and must unbox to that
        /// exact enum type on get.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("WarpFactor")]
        public CaptchaImage.FontWarpFactor WarpFactor
        {
            get
            {
                return ((CaptchaImage.FontWarpFactor)(m_privateObject.GetField("WarpFactor")));
            }
            set
            {
                m_privateObject.SetField("WarpFactor", value);
            }
        }

        /// <summary>
        /// The lowercase names from here on match non-public fields on the target, so writing text
        /// here sets the value without running the Text property setter.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("text")]
        public string text
        {
            get
            {
                return ((string)(m_privateObject.GetField("text")));
            }
            set
            {
                m_privateObject.SetField("text", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("randomTextLength")]
        public int randomTextLength
        {
            get
            {
                return ((int)(m_privateObject.GetField("randomTextLength")));
            }
            set
            {
                m_privateObject.SetField("randomTextLength", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("validRandomTextChars")]
        public string validRandomTextChars
        {
            get
            {
                return ((string)(m_privateObject.GetField("validRandomTextChars")));
            }
            set
            {
                m_privateObject.SetField("validRandomTextChars", value);
            }
        }

        /// <summary>
        /// A static field shared by every target in the application domain. Replacing it, for
        /// instance with a seeded Random, changes what every later reader of the field receives
        /// until it is set again.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("random")]
        public static System.Random random
        {
            get
            {
                return ((global::System.Random)(m_privateType.GetStaticField("random")));
            }
            set
            {
                m_privateType.SetStaticField("random", value);
            }
        }

        /// <summary>
        /// Only a getter is offered, so tests can read the font list through this class but cannot
        /// change it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("goodFontList")]
        public static string goodFontList
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("goodFontList")));
            }
        }

        /// <summary>
        /// Also read-only through this class, like goodFontList.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("defaultValidRandomTextChars")]
        public static string defaultValidRandomTextChars
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("defaultValidRandomTextChars")));
            }
        }
    }
}
