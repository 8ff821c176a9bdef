using System;
using System.Globalization;

namespace Subkismet.Captcha
{
    /// <summary>
    /// A captcha's answer and the time it was made, as CaptchaBase keeps them in the page.
    /// </summary>
    public class AnswerAndDate
    {
        private string answer;
        private DateTime date;
        private bool expired;

        private AnswerAndDate()
        {
        }

        public string Answer
        {
            get { return answer; }
        }

        /// <summary>
        /// When the answer was made, in UTC.
        /// </summary>
        public DateTime Date
        {
            get { return date; }
        }

        public bool Expired
        {
            get { return expired; }
        }

        /// <summary>
        /// The plain form that ParseAnswerAndDate reads once it is encrypted.
        /// </summary>
        internal static string Format(string answer, DateTime utcDate)
        {
            return utcDate.Ticks.ToString(CultureInfo.InvariantCulture) + "|" + answer;
        }

        /// <summary>
        /// Decrypts an answer and its date; null when the string is not one that CaptchaBase wrote.
        /// </summary>
        /// <param name="timeoutInSeconds">How long the answer stays good; 0 for ever.</param>
        public static AnswerAndDate ParseAnswerAndDate(string encryptedAnswer, int timeoutInSeconds)
        {
            string plain = CaptchaEncryption.Decrypt(encryptedAnswer);
            if (plain == null)
            {
                return null;
            }
            string[] parts = plain.Split(new char[] { '|' }, 2);
            AnswerAndDate result = new AnswerAndDate();
            result.date = new DateTime(long.Parse(parts[0], CultureInfo.InvariantCulture), DateTimeKind.Utc);
            result.answer = parts[1];
            result.expired = timeoutInSeconds > 0 && DateTime.UtcNow > result.date.AddSeconds(timeoutInSeconds);
            return result;
        }
    }
}
