using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Subkismet.Services.GoogleSafeBrowsing
{
    /// <summary>
    /// The host/path expressions that the Safe Browsing lists are looked up by, for one URL.
    /// </summary>
    public class Lookup
    {
        private readonly Canonicalization canonicalization = new Canonicalization();

        /// <summary>
        /// The exact host and up to four hosts from its last components, each with the exact path
        /// with and without its query and with up to four prefix paths, without duplicates.
        /// </summary>
        public List<string> GetUrls(string url)
        {
            string canonical = canonicalization.GetCanonicalizedUrl(url);
            string hostname = GetExactHostname(canonical);
            List<string> hostnames = new List<string> { hostname };
            hostnames.AddRange(GetFourHostNames(hostname));

            List<string> paths = new List<string> { GetExactPath(canonical), GetExactPathWithoutParameters(canonical) };
            paths.AddRange(GetFourPaths(hostname, canonical.Split('?')[0]));

            List<string> results = new List<string>();
            foreach (string host in hostnames)
            {
                foreach (string path in paths)
                {
                    results.Add(host + path);
                }
            }
            return RemoveDuplicates(results);
        }

        private string GetExactHostname(string url)
        {
            return canonicalization.GetHostName(url);
        }

        /// <summary>
        /// Up to four hosts made of the host's last five to two components; none for an IP address.
        /// </summary>
        private List<string> GetFourHostNames(string hostname)
        {
            List<string> results = new List<string>();
            IPAddress address;
            if (IPAddress.TryParse(hostname, out address))
            {
                return results;
            }
            string[] components = hostname.Split('.');
            for (int count = Math.Min(5, components.Length - 1); count >= 2; count--)
            {
                results.Add(string.Join(".", components, components.Length - count, count));
            }
            return results;
        }

        private string GetExactPath(string url)
        {
            return canonicalization.GetRemainder(url);
        }

        private string GetExactPathWithoutParameters(string url)
        {
            return GetExactPath(url).Split('?')[0];
        }

        /// <summary>
        /// Up to four paths from the root, each one more of the path's directories, with a trailing slash.
        /// </summary>
        /// <param name="urlWithoutParameters">A URL without its query, whose path follows hostname.</param>
        private List<string> GetFourPaths(string hostname, string urlWithoutParameters)
        {
            int hostStart = urlWithoutParameters.IndexOf(hostname, StringComparison.Ordinal);
            int pathStart = urlWithoutParameters.IndexOf('/', hostStart < 0 ? 0 : hostStart + hostname.Length);
            string path = pathStart < 0 ? "/" : urlWithoutParameters.Substring(pathStart);

            List<string> results = new List<string>();
            string prefix = "/";
            string[] directories = path.Split('/');
            for (int i = 1; results.Count < 4; i++)
            {
                results.Add(prefix);
                if (i >= directories.Length - 1)
                {
                    break;
                }
                prefix += directories[i] + "/";
            }
            return results;
        }

        private List<string> RemoveDuplicates(List<string> results)
        {
            return results.Distinct().ToList();
        }
    }
}
