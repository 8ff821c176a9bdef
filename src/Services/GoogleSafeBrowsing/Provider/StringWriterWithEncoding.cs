using System.Globalization;
using System.IO;
using System.Text;

namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    /// <summary>
    /// A StringWriter that reports the given encoding, so that an XmlWriter over it declares that one.
    /// </summary>
    public class StringWriterWithEncoding : StringWriter
    {
        private Encoding myEncoding;

        public StringWriterWithEncoding(Encoding encoding) : base(CultureInfo.InvariantCulture)
        {
            myEncoding = encoding;
        }

        public override Encoding Encoding
        {
            get { return myEncoding; }
        }
    }
}
