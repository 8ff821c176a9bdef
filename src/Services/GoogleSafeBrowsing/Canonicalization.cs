using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Subkismet.Services.GoogleSafeBrowsing
{
    /// <summary>
    /// The Safe Browsing protocol's URL canonicalization, one method a step.
    /// </summary>
    public class Canonicalization
    {
        private static readonly Regex consecutiveDots = new Regex(@"\.{2,}");
        private static readonly Regex escape = new Regex("%([0-9A-Fa-f]{2})");

        public string GetCanonicalizedUrl(string url)
        {
            url = RemoveFragmentIdentifier(RemoveSpecialCharacters(url.Trim()));
            string unescaped;
            while ((unescaped = escape.Replace(url, m => ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString())) != url)
            {
                url = unescaped;
            }
            int schemeEnd = url.IndexOf("://", StringComparison.Ordinal);
            string scheme = schemeEnd < 0 ? "http" : url.Substring(0, schemeEnd).ToLowerInvariant();

            string host = GetHostName(url).Trim('.');
            host = NormalizeIPAddress(ReplaceConsecutiveDots(host)).ToLowerInvariant();
            string port = GetPort(url);
            return scheme + "://" + EscapeSpecialChars(host) + port + EscapeSpecialChars(ResolveSequences(GetRemainder(url)));
        }

        /// <summary>
        /// The host and port of a URL, with or without a scheme.
        /// </summary>
        private static string GetHostAndPort(string url)
        {
            string rest = WithoutScheme(url);
            int end = rest.IndexOfAny(new char[] { '/', '?' });
            string authority = end < 0 ? rest : rest.Substring(0, end);
            return authority.Substring(authority.LastIndexOf('@') + 1);
        }

        private static string WithoutScheme(string url)
        {
            int schemeEnd = url.IndexOf("://", StringComparison.Ordinal);
            return schemeEnd < 0 ? url : url.Substring(schemeEnd + 3);
        }

        private static string GetPort(string url)
        {
            string hostAndPort = GetHostAndPort(url);
            int colon = hostAndPort.LastIndexOf(':');
            return colon < 0 ? string.Empty : hostAndPort.Substring(colon);
        }

        /// <summary>
        /// The host of a URL, without user information or port.
        /// </summary>
        public string GetHostName(string url)
        {
            string hostAndPort = GetHostAndPort(url);
            int colon = hostAndPort.LastIndexOf(':');
            return colon < 0 ? hostAndPort : hostAndPort.Substring(0, colon);
        }

        /// <summary>
        /// What follows the host: the path and the query, "/" when there is none.
        /// </summary>
        public string GetRemainder(string url)
        {
            string rest = WithoutScheme(url);
            int start = rest.IndexOfAny(new char[] { '/', '?' });
            if (start < 0)
            {
                return "/";
            }
            string remainder = rest.Substring(start);
            return remainder[0] == '?' ? "/" + remainder : remainder;
        }

        /// <summary>
        /// Removes tabs, carriage returns and line feeds.
        /// </summary>
        public string RemoveSpecialCharacters(string hostname)
        {
            return hostname.Replace("\t", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
        }

        public string ReplaceConsecutiveDots(string hostname)
        {
            return consecutiveDots.Replace(hostname, ".");
        }

        /// <summary>
        /// Writes a host that is an IP address, in any of its decimal, octal or hexadecimal forms
        /// of one to four parts, as four decimal numbers; any other host stays as it is.
        /// </summary>
        public string NormalizeIPAddress(string hostname)
        {
            string[] parts = hostname.Split('.');
            if (parts.Length > 4)
            {
                return hostname;
            }
            long address = 0;
            for (int i = 0; i < parts.Length; i++)
            {
                long part;
                if (!TryParseAddressPart(parts[i], out part))
                {
                    return hostname;
                }
                bool last = i == parts.Length - 1;
                int bits = last ? 8 * (4 - i) : 8;
                if (part >= (1L << bits))
                {
                    return hostname;
                }
                address |= last ? part : part << (24 - 8 * i);
            }
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}",
                (address >> 24) & 255, (address >> 16) & 255, (address >> 8) & 255, address & 255);
        }

        private static bool TryParseAddressPart(string part, out long value)
        {
            value = 0;
            int numberBase = 10;
            if (part.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                numberBase = 16;
                part = part.Substring(2);
            }
            else if (part.Length > 1 && part[0] == '0')
            {
                numberBase = 8;
                part = part.Substring(1);
            }
            if (part.Length == 0 || part.Length > 11)
            {
                return false;
            }
            foreach (char c in part)
            {
                int digit = Uri.IsHexDigit(c) ? Uri.FromHex(c) : -1;
                if (digit < 0 || digit >= numberBase)
                {
                    return false;
                }
                value = value * numberBase + digit;
            }
            return true;
        }

        /// <summary>
        /// Escapes, as %XX, the characters at or below 0x20, at or above 0x7f, '#' and '%'.
        /// </summary>
        public string EscapeSpecialChars(string hostname)
        {
            StringBuilder builder = new StringBuilder();
            foreach (char c in hostname)
            {
                if (c > 0x20 && c < 0x7f && c != '#' && c != '%')
                {
                    builder.Append(c);
                    continue;
                }
                byte[] bytes = c <= 0xff ? new byte[] { (byte)c } : Encoding.UTF8.GetBytes(c.ToString());
                foreach (byte b in bytes)
                {
                    builder.Append('%').Append(b.ToString("X2", CultureInfo.InvariantCulture));
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Resolves "/./" and "/../" in the path and collapses runs of slashes; the query stays as it is.
        /// </summary>
        public string ResolveSequences(string remainder)
        {
            int queryStart = remainder.IndexOf('?');
            string path = queryStart < 0 ? remainder : remainder.Substring(0, queryStart);
            string query = queryStart < 0 ? string.Empty : remainder.Substring(queryStart);

            // Empty segments, from runs of slashes, are dropped.
            string[] segments = path.Split('/');
            StringBuilder resolved = new StringBuilder();
            List<string> kept = new List<string>();
            bool trailingSlash = false;
            foreach (string segment in segments)
            {
                trailingSlash = segment.Length == 0 || segment == "." || segment == "..";
                if (segment == "..")
                {
                    if (kept.Count > 0)
                    {
                        kept.RemoveAt(kept.Count - 1);
                    }
                }
                else if (segment.Length > 0 && segment != ".")
                {
                    kept.Add(segment);
                }
            }
            foreach (string segment in kept)
            {
                resolved.Append('/').Append(segment);
            }
            if (trailingSlash || kept.Count == 0)
            {
                resolved.Append('/');
            }
            return resolved + query;
        }

        public string RemoveFragmentIdentifier(string remainder)
        {
            int hash = remainder.IndexOf('#');
            return hash < 0 ? remainder : remainder.Substring(0, hash);
        }
    }
}
