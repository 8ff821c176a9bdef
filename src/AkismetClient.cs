/*
 * Sends comments to the Akismet REST service to check them or to report them as spam or ham, and
 * verifies the API key. The key is part of the host name of three of the four endpoints, so
 * setting ApiKey rebuilds those Uris. Every call posts a form-encoded body through the HttpClient
 * field with the current UserAgent, Timeout and Proxy. SubmitComment turns a comment's fields into
 * name=value pairs, and the two calls that return an answer accept only their two expected words,
 * throwing InvalidResponseException on anything else.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text;
using System.Web;

namespace Subkismet
{
    /// <summary>
    /// The client of the Akismet REST API: verify-key, comment-check, submit-spam and submit-ham.
    /// </summary>
    public class AkismetClient : IAkismetClient
    {
        /// <summary>
        /// The version of the assembly that holds this class; BuildUserAgent uses it for every
        /// instance.
        /// </summary>
        private static readonly string version = typeof(AkismetClient).Assembly.GetName().Version.ToString();
        private static readonly Uri verifyUrl = new Uri("http://rest.akismet.com/1.1/verify-key");
        /// <summary>
        /// {0} takes the API key as a subdomain; only verify-key has a fixed host.
        /// </summary>
        private static readonly string checkUrlFormat = "http://{0}.rest.akismet.com/1.1/comment-check";
        private static readonly string submitSpamUrlFormat = "http://{0}.rest.akismet.com/1.1/submit-spam";
        private static readonly string submitHamUrlFormat = "http://{0}.rest.akismet.com/1.1/submit-ham";

        private HttpClient httpClient = new HttpClient();
        private Uri submitSpamUrl;
        private Uri submitHamUrl;
        private Uri checkUrl;
        private string apiKey;
        /// <summary>
        /// Built when the instance is made; assigning UserAgent replaces it for later requests.
        /// </summary>
        private string userAgent = BuildUserAgent("Subkismet");
        /// <summary>
        /// Passed unchanged with every request; 5000 means five seconds.
        /// </summary>
        private int timeout = 5000;
        private Uri rootUrl;
        private IWebProxy proxy;

        /// <param name="apiKey">The Akismet API key.</param>
        /// <param name="rootUrl">The front page of the blog or site the comments are posted to.</param>
        public AkismetClient(string apiKey, Uri rootUrl)
        {
            // Goes through the property rather than the field, so null becomes empty and the three
            // service Uris exist before any request is made.
            ApiKey = apiKey;
            this.rootUrl = rootUrl;
        }

        public string ApiKey
        {
            get { return apiKey; }
            set
            {
                apiKey = value ?? string.Empty;
                SetServiceUrls();
            }
        }

        public Uri RootUrl
        {
            get { return rootUrl; }
            set { rootUrl = value; }
        }

        /// <summary>
        /// The proxy that requests go through; null keeps the default one.
        /// </summary>
        public IWebProxy Proxy
        {
            get { return proxy; }
            set { proxy = value; }
        }

        /// <summary>
        /// In milliseconds.
        /// </summary>
        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public string UserAgent
        {
            get { return userAgent; }
            set { userAgent = value; }
        }

        private void SetServiceUrls()
        {
            submitHamUrl = new Uri(string.Format(CultureInfo.InvariantCulture, submitHamUrlFormat, apiKey));
            submitSpamUrl = new Uri(string.Format(CultureInfo.InvariantCulture, submitSpamUrlFormat, apiKey));
            checkUrl = new Uri(string.Format(CultureInfo.InvariantCulture, checkUrlFormat, apiKey));
        }

        /// <summary>
        /// The user agent Akismet asks for: "application | library/version".
        /// </summary>
        public static string BuildUserAgent(string applicationName)
        {
            // For "Subkismet" this gives "Subkismet | Subkismet/" followed by the assembly
            // version.
            return string.Format(CultureInfo.InvariantCulture, "{0} | Subkismet/{1}", applicationName, version);
        }

        public bool VerifyApiKey()
        {
            // RootUrl must be set before this call, since ToString is called on it directly.
            string parameters = "key=" + HttpUtility.UrlEncode(ApiKey) + "&blog=" + HttpUtility.UrlEncode(RootUrl.ToString());
            string result = httpClient.PostRequest(verifyUrl, UserAgent, Timeout, parameters, Proxy);
            switch (result)
            {
                case "valid":
                    return true;
                case "invalid":
                    return false;
                default:
                    // The request itself succeeded, hence HttpStatusCode.OK; only the body was
                    // unexpected.
                    throw new InvalidResponseException("Akismet answered verify-key with: " + result, HttpStatusCode.OK);
            }
        }

        public bool CheckCommentForSpam(IComment comment)
        {
            string result = SubmitComment(comment, checkUrl);
            switch (result)
            {
                case "true":
                    return true;
                case "false":
                    return false;
                default:
                    throw new InvalidResponseException("Akismet answered comment-check with: " + result, HttpStatusCode.OK);
            }
        }

        public void SubmitSpam(IComment comment)
        {
            // SubmitComment returns the service's answer, but neither this method nor SubmitHam
            // uses it.
            SubmitComment(comment, submitSpamUrl);
        }

        public void SubmitHam(IComment comment)
        {
            SubmitComment(comment, submitHamUrl);
        }

        private string SubmitComment(IComment comment, Uri url)
        {
            StringBuilder parameters = new StringBuilder();
            AddParameter(parameters, "blog", RootUrl);
            AddParameter(parameters, "user_ip", comment.IPAddress);
            AddParameter(parameters, "user_agent", comment.UserAgent);
            AddParameter(parameters, "referrer", comment.Referrer);
            AddParameter(parameters, "permalink", comment.Permalink);
            AddParameter(parameters, "comment_type", comment.CommentType);
            AddParameter(parameters, "comment_author", comment.Author);
            AddParameter(parameters, "comment_author_email", comment.AuthorEmail);
            AddParameter(parameters, "comment_author_url", comment.AuthorUrl);
            AddParameter(parameters, "comment_content", comment.Content);
            // Any extra server variables follow the fixed fields, each sent under its own key.
            if (comment.ServerEnvironmentVariables != null)
            {
                foreach (string key in comment.ServerEnvironmentVariables)
                {
                    AddParameter(parameters, key, comment.ServerEnvironmentVariables[key]);
                }
            }
            return httpClient.PostRequest(url, UserAgent, Timeout, parameters.ToString(), Proxy);
        }

        private static void AddParameter(StringBuilder parameters, string name, object value)
        {
            // Null fields are left out of the body altogether rather than sent empty.
            if (value == null)
            {
                return;
            }
            // The '&' goes only between pairs: the first call writes "blog=...", and later ones
            // write "&user_ip=..." and so on.
            if (parameters.Length > 0)
            {
                parameters.Append('&');
            }
            // Both the name and the value are URL-encoded, so an '&' or '=' inside a comment can't
            // split a pair.
            parameters.Append(HttpUtility.UrlEncode(name)).Append('=').Append(HttpUtility.UrlEncode(value.ToString()));
        }
    }
}
