using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Subkismet.Services.GoogleSafeBrowsing.Provider;

namespace Subkismet.Services.GoogleSafeBrowsing
{
    /// <summary>
    /// Brings the configured provider's lists up to date from the Safe Browsing list service.
    /// </summary>
    public class Synchronizer
    {
        private static readonly string updateUrlFormat = "http://sb.google.com/safebrowsing/update?client=api&apikey={0}&version={1}:1:{2}";
        private static readonly Regex header = new Regex(@"^\[[\w-]+ 1\.(\d+)( update)?\]");

        private string apiKey;

        public Synchronizer(string apiKey)
        {
            this.apiKey = apiKey;
        }

        /// <summary>
        /// Downloads the list's changes since the stored version and applies them: a full list
        /// replaces the stored one, an update adds and removes keys.
        /// </summary>
        /// <returns>Whether anything was applied.</returns>
        public bool Update(BlackListType listType)
        {
            string data = GetData(listType, apiKey);
            string version = GetVersionFromText(data);
            if (version == null)
            {
                return false;
            }
            bool update = IsUpdate(data);
            List<Key> keys = GetKeysFromText(data);
            DataProvider provider = DataProviderManager.Provider;
            if (!update)
            {
                provider.Clear(listType);
            }
            provider.AddKeys(keys, listType);
            provider.UpdateVersion(version, listType);
            return !update || keys.Count > 0;
        }

        private string GetData(BlackListType listType, string apiKey)
        {
            string version = DataProviderManager.Provider.GetLatestVersion(listType);
            string listName = listType == BlackListType.Phishing ? "goog-black-hash" : "goog-malware-hash";
            Uri url = new Uri(string.Format(CultureInfo.InvariantCulture, updateUrlFormat,
                HttpUtility.UrlEncode(apiKey), listName, string.IsNullOrEmpty(version) ? "-1" : version));
            return new HttpClient().GetRequest(url, GoogleSafeBrowsing.GetUserAgent("Subkismet"), 60000, null);
        }

        /// <summary>
        /// The minor version in the header "[list 1.N]" or "[list 1.N update]"; null without one.
        /// </summary>
        private string GetVersionFromText(string data)
        {
            Match match = header.Match(data ?? string.Empty);
            return match.Success ? match.Groups[1].Value : null;
        }

        private bool IsUpdate(string data)
        {
            return header.Match(data ?? string.Empty).Groups[2].Success;
        }

        /// <summary>
        /// The "+hash" and "-hash" lines as keys.
        /// </summary>
        private List<Key> GetKeysFromText(string data)
        {
            List<Key> keys = new List<Key>();
            foreach (string line in data.Split('\n').Skip(1).Select(l => l.Trim()))
            {
                if (line.Length > 1 && (line[0] == '+' || line[0] == '-'))
                {
                    keys.Add(new Key(line[0] == '+' ? KeyType.Addition : KeyType.Deletion, line.Substring(1)));
                }
            }
            return keys;
        }

        /// <summary>
        /// The MD5 hash of the input, as lower case hexadecimal.
        /// </summary>
        private string GetMd5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                return string.Concat(hash.Select(b => b.ToString("x2", CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>
        /// The hashes of the links' lookup expressions.
        /// </summary>
        internal List<string> GetLinksToCheck(List<string> links)
        {
            Lookup lookup = new Lookup();
            List<string> hashes = new List<string>();
            foreach (string link in links)
            {
                hashes.AddRange(lookup.GetUrls(link).Select(GetMd5Hash));
            }
            return RemoveDuplicates(hashes);
        }

        private List<string> RemoveDuplicates(List<string> results)
        {
            return results.Distinct().ToList();
        }
    }
}
