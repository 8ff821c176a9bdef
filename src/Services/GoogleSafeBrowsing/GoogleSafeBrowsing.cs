using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Subkismet.Services.GoogleSafeBrowsing.Provider;

namespace Subkismet.Services.GoogleSafeBrowsing
{
    /// <summary>
    /// Checks links against the Safe Browsing phishing and malware lists kept by the configured
    /// data provider, and brings those lists up to date.
    /// </summary>
    public class GoogleSafeBrowsing
    {
        private static readonly string version = typeof(GoogleSafeBrowsing).Assembly.GetName().Version.ToString();
        private static readonly Regex links = new Regex(@"(?:https?://|www\.)[^\s""'<>]+", RegexOptions.IgnoreCase);

        private Synchronizer synchronizer;

        /// <param name="apiKey">The Safe Browsing API key.</param>
        public GoogleSafeBrowsing(string apiKey)
        {
            synchronizer = new Synchronizer(apiKey);
        }

        /// <returns>Whether anything was applied.</returns>
        public bool UpdateList(BlackListType listType)
        {
            return synchronizer.Update(listType);
        }

        public CheckResultType CheckLink(string link)
        {
            List<string> hashes = synchronizer.GetLinksToCheck(new List<string> { link });
            DataProvider provider = DataProviderManager.Provider;
            if (provider.GetKeys(BlackListType.Phishing).Intersect(hashes).Any())
            {
                return CheckResultType.Phishing;
            }
            if (provider.GetKeys(BlackListType.Malware).Intersect(hashes).Any())
            {
                return CheckResultType.Malware;
            }
            return CheckResultType.Safe;
        }

        public static string GetUserAgent(string applicationName)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} | Subkismet.GoogleSafeBrowsing/{1}", applicationName, version);
        }

        /// <summary>
        /// The links in a text: what starts with http://, https:// or www.
        /// </summary>
        public List<string> GetLinksFromText(string text)
        {
            return links.Matches(text ?? string.Empty).Cast<Match>()
                .Select(m => m.Value.TrimEnd('.', ',', ';', ':', '!', '?', ')'))
                .Distinct().ToList();
        }
    }
}
