using System;
using System.Globalization;
using System.Text;

namespace Subkismet.Captcha
{
    /// <summary>
    /// The data of one image challenge: its text, image size, font, warp and the time it was made.
    /// It travels to the browser, and back to the image handler, in encrypted form.
    /// </summary>
    public class CaptchaInfo
    {
        private static Random random = new Random();
        private static readonly string goodFontList = "Arial;Verdana;Georgia;Tahoma;Trebuchet MS;Times New Roman;Courier New";
        private static readonly string defaultValidRandomTextChars = "ACDEFGHJKLMNPQRTUVWXY34679";

        public DateTime DateGenerated = DateTime.Now;
        public int Width = 180;
        public int Height = 50;
        public string FontFamily = RandomFontFamily();
        public CaptchaImage.FontWarpFactor WarpFactor = CaptchaImage.FontWarpFactor.Low;

        private string text;
        private int randomTextLength = 5;
        private string validRandomTextChars = defaultValidRandomTextChars;

        /// <summary>
        /// The characters random text is made of.
        /// </summary>
        public string TextChars
        {
            get { return validRandomTextChars; }
            set { validRandomTextChars = value; }
        }

        /// <summary>
        /// The length of random text.
        /// </summary>
        public int TextLength
        {
            get { return randomTextLength; }
            set { randomTextLength = value; }
        }

        /// <summary>
        /// The challenge's text; random text from TextChars when none was set.
        /// </summary>
        public string Text
        {
            get
            {
                if (string.IsNullOrEmpty(text))
                {
                    text = GenerateRandomText();
                }
                return text;
            }
            set { text = value; }
        }

        public static string RandomFontFamily()
        {
            string[] fonts = goodFontList.Split(';');
            lock (random)
            {
                return fonts[random.Next(fonts.Length)];
            }
        }

        private string GenerateRandomText()
        {
            StringBuilder builder = new StringBuilder(TextLength);
            lock (random)
            {
                for (int i = 0; i < TextLength; i++)
                {
                    builder.Append(TextChars[random.Next(TextChars.Length)]);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// The plain form: width, height, warp, font, date and text, separated by '|'.
        /// </summary>
        public override string ToString()
        {
            return string.Join("|", new string[] {
                Width.ToString(CultureInfo.InvariantCulture),
                Height.ToString(CultureInfo.InvariantCulture),
                WarpFactor.ToString(),
                FontFamily,
                DateGenerated.ToBinary().ToString(CultureInfo.InvariantCulture),
                Text });
        }

        public string ToEncryptedString()
        {
            return CaptchaEncryption.Encrypt(ToString());
        }

        /// <summary>
        /// Reads back what ToEncryptedString made; null for any other string.
        /// </summary>
        public static CaptchaInfo FromEncryptedString(string encrypted)
        {
            string plain = CaptchaEncryption.Decrypt(encrypted);
            if (plain == null)
            {
                return null;
            }
            string[] fields = plain.Split(new char[] { '|' }, 6);
            if (fields.Length != 6)
            {
                return null;
            }
            CaptchaInfo info = new CaptchaInfo();
            info.Width = int.Parse(fields[0], CultureInfo.InvariantCulture);
            info.Height = int.Parse(fields[1], CultureInfo.InvariantCulture);
            info.WarpFactor = (CaptchaImage.FontWarpFactor)Enum.Parse(typeof(CaptchaImage.FontWarpFactor), fields[2]);
            info.FontFamily = fields[3];
            info.DateGenerated = DateTime.FromBinary(long.Parse(fields[4], CultureInfo.InvariantCulture));
            info.Text = fields[5];
            return info;
        }
    }
}
