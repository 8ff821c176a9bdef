/*
 * Gives test code access to the private state and members of Subkismet.Captcha.CaptchaImage, plus
 * a nested shadow for its FontWarpFactor type. A static constructor resolves the real class once
 * into a shared PrivateType. Instances wrap a live CaptchaImage, and every field, property and
 * method wrapper forwards by name to the inherited PrivateObject. Dispose calls are forwarded too,
 * so the accessor can sit in a using block and release the real image with it. Type names are
 * written out in full because the nested shadow class has the same simple name as the real
 * FontWarpFactor.
 */
namespace Subkismet.Captcha
{
    
    
    /// <summary>
    /// Declaring IDisposable lets tests dispose the wrapped CaptchaImage through the accessor; the
    /// two Dispose wrappers below do the forwarding.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Captcha.CaptchaImage")]
    public class CaptchaImage_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, global::System.IDisposable
    {
        
        /// <summary>
        /// Shared by all CaptchaImage_Accessor instances; the nested FontWarpFactor declares its
        /// own field of the same name, which hides this one inside that class.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        #region Constructors
        
        static CaptchaImage_Accessor()
        {
            // Any failure to find CaptchaImage in the named assembly shows up as a
            // TypeInitializationException on first use of this accessor.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Captcha.CaptchaImage");
        }

        /// <summary>
        ///Initializes a shadow accessor associated with a specified object.
        ///</summary>
        public CaptchaImage_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target)
        {
        }
        
        #endregion

        #region Properties
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        public static CaptchaImage_Accessor AttachShadow(object target)
        {
            // The target must be a CaptchaImage for field and method lookups against m_privateType
            // to find anything.
            return new CaptchaImage_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        #region Shadowed Members
        
        #region Fields Wrappers

        #region text
        /// <summary>
        /// Raw text field; writing it here skips whatever the real Text setter does, which the Text
        /// wrapper further down does run.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("text")]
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
        #endregion

        #region _fontWarp
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_fontWarp")]
        public global::Subkismet.Captcha.CaptchaImage.FontWarpFactor _fontWarp
        {
            get
            {
                // The global::Subkismet.Captcha.CaptchaImage.FontWarpFactor qualification is
                // needed because, inside this class, plain FontWarpFactor binds to the nested
                // shadow class declared at the bottom, not to the real type.
                return ((global::Subkismet.Captcha.CaptchaImage.FontWarpFactor)(m_privateObject.GetField("_fontWarp")));
            }
            set
            {
                m_privateObject.SetField("_fontWarp", value);
            }
        }
        #endregion

        #region image
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("image")]
        public global::System.Drawing.Bitmap image
        {
            get
            {
                // Returns whatever Bitmap the real object currently holds in this field, possibly
                // null; the Image wrapper reads it through the real getter instead.
                return ((global::System.Drawing.Bitmap)(m_privateObject.GetField("image")));
            }
            set
            {
                m_privateObject.SetField("image", value);
            }
        }
        #endregion

        #region height
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("height")]
        public int height
        {
            get
            {
                // Both height and width are unboxed straight to int, so they must stay int fields
                // in the real class.
                return ((int)(m_privateObject.GetField("height")));
            }
            set
            {
                m_privateObject.SetField("height", value);
            }
        }
        #endregion

        #region width
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("width")]
        public int width
        {
            get
            {
                return ((int)(m_privateObject.GetField("width")));
            }
            set
            {
                m_privateObject.SetField("width", value);
            }
        }
        #endregion

        #region random
        /// <summary>
        /// Lets a test read or replace the Random instance held by the real object.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("random")]
        public global::System.Random random
        {
            get
            {
                return ((global::System.Random)(m_privateObject.GetField("random")));
            }
            set
            {
                m_privateObject.SetField("random", value);
            }
        }
        #endregion

        #region fontFamilyName
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("fontFamilyName")]
        public string fontFamilyName
        {
            get
            {
                return ((string)(m_privateObject.GetField("fontFamilyName")));
            }
            set
            {
                m_privateObject.SetField("fontFamilyName", value);
            }
        }
        #endregion
        
        #endregion

        #region Methods Wrappers
        
        #region Dispose()

        ///<summary>
        ///A wrapper for Dispose() 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@0")]
        public virtual void Dispose()
        {
            object[] args = new object[] {
            };
            // Forwards to the real parameterless Dispose; after this the wrapped CaptchaImage
            // should be treated as disposed by the test.
            m_privateObject.Invoke("Dispose", new global::System.Type[0], args);
        }
        #endregion

        #region Dispose(System.Boolean)

        ///<summary>
        ///A wrapper for Dispose(null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@1")]
        public virtual void Dispose(bool disposing)
        {
            object[] args = new object[] {
                    disposing};
            // typeof(bool) selects the one-parameter Dispose overload rather than the
            // parameterless one, even though both share the name.
            m_privateObject.Invoke("Dispose", new global::System.Type[] {
                        typeof(bool)}, args);
        }
        #endregion

        #region GenerateImage()

        ///<summary>
        ///A wrapper for GenerateImage() 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GenerateImage@0")]
        public void GenerateImage()
        {
            object[] args = new object[] {
            };
            // Invokes the real public-facing generation method; the result lands in the target's
            // state, and a test reads it back through image or Image.
            m_privateObject.Invoke("GenerateImage", new global::System.Type[0], args);
        }
        #endregion

        #region GenerateImagePrivate()

        ///<summary>
        ///A wrapper for GenerateImagePrivate() 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GenerateImagePrivate@0")]
        public global::System.Drawing.Bitmap GenerateImagePrivate()
        {
            object[] args = new object[] {
            };
            // Calls the private generation step directly and returns its Bitmap, bypassing
            // GenerateImage; the caller then owns a Bitmap that the real object may not track.
            return ((global::System.Drawing.Bitmap)(m_privateObject.Invoke("GenerateImagePrivate", new global::System.Type[0], args)));
        }
        #endregion

        #region RandomPoint(System.Int32, System.Int32, System.Int32, System.Int32)

        ///<summary>
        ///A wrapper for RandomPoint(null, null, null, null) 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RandomPoint@4")]
        public global::System.Drawing.PointF RandomPoint(int xmin, int xmax, int ymin, int ymax)
        {
            object[] args = new object[] {
                    xmin,
                    xmax,
                    ymin,
                    ymax};
            // The four int types and argument values must stay in xmin, xmax, ymin, ymax order to
            // match the real signature; the boxed PointF result is unboxed here.
            return ((global::System.Drawing.PointF)(m_privateObject.Invoke("RandomPoint", new global::System.Type[] {
                        typeof(int),
                        typeof(int),
                        typeof(int),
                        typeof(int)}, args)));
        }
        #endregion

        #region Font

        ///<summary>
        ///A wrapper for Font 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Font")]
        public string Font
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Font@0")]
            get
            {
                object[] args = new object[] {
                };
                // Exposed as a string, the same type as the fontFamilyName field; this reads
                // through the real get_Font accessor.
                return ((string)(m_privateObject.Invoke("get_Font", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Font@1")]
            set
            {
                object[] args = new object[] {
                    value};
                m_privateObject.Invoke("set_Font", new global::System.Type[] {
                        typeof(string)}, args);
            }
        }
        #endregion

        #region FontWarp

        ///<summary>
        ///A wrapper for FontWarp 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FontWarp")]
        public global::Subkismet.Captcha.CaptchaImage.FontWarpFactor FontWarp
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FontWarp@0")]
            get
            {
                object[] args = new object[] {
                };
                return ((global::Subkismet.Captcha.CaptchaImage.FontWarpFactor)(m_privateObject.Invoke("get_FontWarp", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FontWarp@1")]
            set
            {
                object[] args = new object[] {
                    value};
                // The value is typed as the real enum, so callers pass CaptchaImage.FontWarpFactor
                // members such as those read through the nested shadow's static properties.
                m_privateObject.Invoke("set_FontWarp", new global::System.Type[] {
                        typeof(global::Subkismet.Captcha.CaptchaImage.FontWarpFactor)}, args);
            }
        }
        #endregion

        #region Height

        ///<summary>
        ///A wrapper for Height 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Height")]
        public int Height
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Height@0")]
            get
            {
                object[] args = new object[] {
                };
                return ((int)(m_privateObject.Invoke("get_Height", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Height@1")]
            set
            {
                object[] args = new object[] {
                    value};
                m_privateObject.Invoke("set_Height", new global::System.Type[] {
                        typeof(int)}, args);
            }
        }
        #endregion

        #region Image

        ///<summary>
        ///A wrapper for Image 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Image")]
        public global::System.Drawing.Bitmap Image
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Image@0")]
            get
            {
                object[] args = new object[] {
                };
                // The real Image property is reached only through its getter; there is no setter
                // wrapper, so tests that need to replace the bitmap use the image field wrapper.
                return ((global::System.Drawing.Bitmap)(m_privateObject.Invoke("get_Image", new global::System.Type[0], args)));
            }
        }
        #endregion

        #region Width

        ///<summary>
        ///A wrapper for Width 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Width")]
        public int Width
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Width@0")]
            get
            {
                object[] args = new object[] {
                };
                return ((int)(m_privateObject.Invoke("get_Width", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Width@1")]
            set
            {
                object[] args = new object[] {
                    value};
                // Width, Height and Text setters all go through the real accessors, so any side
                // effects of changing a dimension or the text happen as in production code.
                m_privateObject.Invoke("set_Width", new global::System.Type[] {
                        typeof(int)}, args);
            }
        }
        #endregion

        #region Text

        ///<summary>
        ///A wrapper for Text 
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Text")]
        public string Text
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Text@0")]
            get
            {
                object[] args = new object[] {
                };
                return ((string)(m_privateObject.Invoke("get_Text", new global::System.Type[0], args)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Text@1")]
            set
            {
                object[] args = new object[] {
                    value};
                m_privateObject.Invoke("set_Text", new global::System.Type[] {
                        typeof(string)}, args);
            }
        }
        #endregion
        
        #endregion

        #endregion

        /// <summary>
        /// Shadows the real nested type CaptchaImage+FontWarpFactor. Besides the target-wrapping
        /// constructor, it has a parameterless constructor that builds a fresh instance of the
        /// referenced type with no arguments and wraps it.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subkismet.Captcha.CaptchaImage+FontWarpFactor")]
        public class FontWarpFactor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
        {
            
            /// <summary>
            /// Hides the outer class's m_privateType, so that every m_privateType inside this
            /// nested class refers to the FontWarpFactor type rather than to CaptchaImage.
            /// </summary>
            protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

            #region Constructors
            
            static FontWarpFactor()
            {
                // The plus sign is the reflection notation for a nested type, naming
                // FontWarpFactor declared inside CaptchaImage.
                m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Subkismet, Version=1.0.3.0, Culture=neutral, PublicKeyToken=null", "Subkismet.Captcha.CaptchaImage+FontWarpFactor");
            }

            /// <summary>
            ///Initializes a shadow accessor associated with a specified object.
            ///</summary>
            public FontWarpFactor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                    base(target)
            {
            }
            
            /// <summary>
            ///Initializes a shadow accessor associated with a specified type.
            ///</summary>
            public FontWarpFactor() : 
                    base(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, (object[])null))
            {
            }
            
            #endregion

            #region Properties
            
            public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }
            #endregion

            public static CaptchaImage_Accessor.FontWarpFactor AttachShadow(object target)
            {
                // The return type is written as CaptchaImage_Accessor.FontWarpFactor to refer
                // explicitly to this shadow class, not to the real enum.
                return new CaptchaImage_Accessor.FontWarpFactor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
            }

            #region Shadowed Members
            
            #region Fields Wrappers

            #region value__
            /// <summary>
            /// value__ is the single instance field the runtime gives every enum to hold its
            /// underlying number; writing it changes which named value the wrapped boxed instance
            /// represents.
            /// </summary>
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
            public int value__
            {
                get
                {
                    return ((int)(m_privateObject.GetField("value__")));
                }
                set
                {
                    m_privateObject.SetField("value__", value);
                }
            }
            #endregion
            
            #region None
            /// <summary>
            /// The named values are static fields of the real type, so they are read through
            /// m_privateType and are only offered as getters.
            /// </summary>
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("None")]
            public static global::Subkismet.Captcha.CaptchaImage.FontWarpFactor None
            {
                get
                {
                    return ((global::Subkismet.Captcha.CaptchaImage.FontWarpFactor)(m_privateType.GetStaticField("None")));
                }
            }
            #endregion

            #region Low
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Low")]
            public static global::Subkismet.Captcha.CaptchaImage.FontWarpFactor Low
            {
                get
                {
                    return ((global::Subkismet.Captcha.CaptchaImage.FontWarpFactor)(m_privateType.GetStaticField("Low")));
                }
            }
            #endregion

            #region Medium
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Medium")]
            public static global::Subkismet.Captcha.CaptchaImage.FontWarpFactor Medium
            {
                get
                {
                    return ((global::Subkismet.Captcha.CaptchaImage.FontWarpFactor)(m_privateType.GetStaticField("Medium")));
                }
            }
            #endregion

            #region High
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("High")]
            public static global::Subkismet.Captcha.CaptchaImage.FontWarpFactor High
            {
                get
                {
                    return ((global::Subkismet.Captcha.CaptchaImage.FontWarpFactor)(m_privateType.GetStaticField("High")));
                }
            }
            #endregion

            #region Extreme
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Extreme")]
            public static global::Subkismet.Captcha.CaptchaImage.FontWarpFactor Extreme
            {
                get
                {
                    return ((global::Subkismet.Captcha.CaptchaImage.FontWarpFactor)(m_privateType.GetStaticField("Extreme")));
                }
            }
            #endregion
            
            #endregion

            #endregion
        }
    }
}
