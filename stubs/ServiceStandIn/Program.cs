/*
 * A STAND-IN, not the real services: a small HTTP server on this machine that answers as the two
 * outside services the library talks to do, for the tests and the example. The library keeps its
 * real service URLs and reaches this server as its HTTP proxy (its Proxy setting, or http_proxy).
 *
 * - Akismet REST API (rest.akismet.com, KEY.rest.akismet.com): verify-key answers "valid" for the
 *   keys given on the command line; comment-check answers from what submit-spam and submit-ham
 *   were told of the same comment (author and content), and "true" for the test author
 *   viagra-test-123; an unknown key gets "invalid"; any other path gets 404.
 * - Safe Browsing v1 list service (/safebrowsing/update): reads a data file of list changes, one a
 *   line, "LIST + EXPRESSION" or "LIST - EXPRESSION"; a list's version is its number of changes.
 *   It answers with the MD5 hashes of the expressions: the whole list when the client has no
 *   version (or an unknown one), else the changes since the client's version. An unknown API key
 *   gets 401.
 *
 * Usage: ServiceStandIn.exe --port PORT --keys KEY[,KEY...] --lists FILE
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace ServiceStandIn
{
    public class StandIn : IDisposable
    {
        private const string AkismetHost = "rest.akismet.com";
        private readonly HttpListener listener = new HttpListener();
        private readonly HashSet<string> keys;
        private readonly string listsFile;
        private readonly Dictionary<string, bool> verdicts = new Dictionary<string, bool>();

        public StandIn(int port, IEnumerable<string> keys, string listsFile)
        {
            this.keys = new HashSet<string>(keys);
            this.listsFile = listsFile;
            listener.Prefixes.Add("http://*:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(delegate()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    ThreadPool.QueueUserWorkItem(delegate { Handle(context); });
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            int status = 200;
            string answer;
            Uri url = context.Request.Url;
            try
            {
                if (url.Host == AkismetHost || url.Host.EndsWith("." + AkismetHost, StringComparison.Ordinal))
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    answer = Akismet(url, HttpUtility.ParseQueryString(body, Encoding.UTF8), ref status);
                }
                else if (url.AbsolutePath == "/safebrowsing/update")
                {
                    answer = SafeBrowsing(HttpUtility.ParseQueryString(url.Query), ref status);
                }
                else
                {
                    status = 404;
                    answer = "Not found";
                }
            }
            catch (Exception e)
            {
                status = 500;
                answer = e.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Akismet(Uri url, System.Collections.Specialized.NameValueCollection form, ref int status)
        {
            if (url.AbsolutePath == "/1.1/verify-key")
            {
                return keys.Contains(form["key"] ?? string.Empty) ? "valid" : "invalid";
            }
            string key = url.Host.Length > AkismetHost.Length ? url.Host.Substring(0, url.Host.Length - AkismetHost.Length - 1) : string.Empty;
            string comment = form["comment_author"] + "\n" + form["comment_content"];
            switch (url.AbsolutePath)
            {
                case "/1.1/comment-check":
                case "/1.1/submit-spam":
                case "/1.1/submit-ham":
                    if (!keys.Contains(key))
                    {
                        return "invalid";
                    }
                    break;
                default:
                    status = 404;
                    return "Not found";
            }
            lock (verdicts)
            {
                if (url.AbsolutePath == "/1.1/comment-check")
                {
                    bool spam;
                    return (verdicts.TryGetValue(comment, out spam) ? spam : form["comment_author"] == "viagra-test-123") ? "true" : "false";
                }
                verdicts[comment] = url.AbsolutePath == "/1.1/submit-spam";
                return "Thanks for making the web a better place.";
            }
        }

        private string SafeBrowsing(System.Collections.Specialized.NameValueCollection query, ref int status)
        {
            if (!keys.Contains(query["apikey"] ?? string.Empty))
            {
                status = 401;
                return "Invalid API key";
            }
            Match version = Regex.Match(query["version"] ?? string.Empty, @"^([\w-]+):1:(-?\d+)$");
            if (!version.Success)
            {
                status = 400;
                return "Bad version";
            }
            string list = version.Groups[1].Value;
            int clientVersion = int.Parse(version.Groups[2].Value);
            List<string[]> changes = File.ReadAllLines(listsFile)
                .Select(line => line.Trim().Split(new char[] { ' ' }, 3))
                .Where(parts => parts.Length == 3 && parts[0] == list && (parts[1] == "+" || parts[1] == "-"))
                .ToList();

            StringBuilder answer = new StringBuilder();
            if (clientVersion >= 1 && clientVersion <= changes.Count)
            {
                answer.AppendFormat("[{0} 1.{1} update]\n", list, changes.Count);
                foreach (string[] change in changes.Skip(clientVersion))
                {
                    answer.Append(change[1]).Append(Md5(change[2])).Append('\n');
                }
                return answer.ToString();
            }
            List<string> current = new List<string>();
            foreach (string[] change in changes)
            {
                current.Remove(change[2]);
                if (change[1] == "+")
                {
                    current.Add(change[2]);
                }
            }
            answer.AppendFormat("[{0} 1.{1}]\n", list, changes.Count);
            foreach (string expression in current)
            {
                answer.Append('+').Append(Md5(expression)).Append('\n');
            }
            return answer.ToString();
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i]] = args[i + 1];
            }
            int port = int.Parse(options.ContainsKey("--port") ? options["--port"] : "8899");
            string[] keys = (options.ContainsKey("--keys") ? options["--keys"] : string.Empty).Split(',');
            using (StandIn standIn = new StandIn(port, keys, options.ContainsKey("--lists") ? options["--lists"] : "lists.txt"))
            {
                standIn.Start();
                Console.WriteLine("Stand-in for Akismet and Safe Browsing listening on port " + port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
