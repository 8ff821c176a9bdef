using System;
using System.Runtime.Serialization;

namespace Subkismet.Captcha
{
    /// <summary>
    /// Raised where a captcha answer is met after its timeout has passed.
    /// </summary>
    [Serializable]
    public class CaptchaExpiredException : Exception
    {
        public CaptchaExpiredException(string message) : base(message)
        {
        }

        protected CaptchaExpiredException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
