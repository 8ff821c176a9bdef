using System;
using System.Security;
using System.Text.RegularExpressions;
using System.Web;

namespace Subkismet.Trackback
{
    /// <summary>
    /// Receives TrackBack pings. A site subclasses it, supplies what only it knows (whether a post
    /// exists, its URL, whether the sender pinged before, what to do with the result) and maps the
    /// subclass to a path in web.config. The post's id comes in the request's "id" parameter.
    /// </summary>
    public abstract class TrackbackBase : IHttpHandler
    {
        public enum TrackbackStatus
        {
            None,
            Valid,
            AlreadyRegistered,
            Invalid,
            Spam
        }

        private static readonly Regex REGEX_HTML = new Regex("<[^>]+>", RegexOptions.Compiled);
        private static readonly string XML_VALID = "<?xml version=\"1.0\" encoding=\"utf-8\"?><response><error>0</error></response>";
        private static readonly string XML_ALREADY_REGISTERED = "<?xml version=\"1.0\" encoding=\"utf-8\"?><response><error>1</error><message>The trackback is already registered.</message></response>";

        private bool _SenderHasLink;
        private bool _ExcerptContainsHtml;
        private bool _IsSenderAlreadyRegistered;
        private bool _ExamineSendersUrl = true;
        private TrackbackStatus _Status = TrackbackStatus.None;
        private string _PostId;
        private string _Title;
        private string _Excerpt;
        private string _BlogName;
        private string _Url;

        /// <summary>Whether the sender's page links to the post.</summary>
        public bool SenderHasLink
        {
            get { return _SenderHasLink; }
        }

        public bool ExcerptContainsHtml
        {
            get { return _ExcerptContainsHtml; }
        }

        public bool IsSenderAlreadyRegistered
        {
            get { return _IsSenderAlreadyRegistered; }
        }

        /// <summary>Whether the sender's page is fetched to see that it links to the post.</summary>
        public bool ExamineSendersUrl
        {
            get { return _ExamineSendersUrl; }
            set { _ExamineSendersUrl = value; }
        }

        public TrackbackStatus Status
        {
            get { return _Status; }
        }

        public string PostId
        {
            get { return _PostId; }
        }

        public string Title
        {
            get { return _Title; }
        }

        public string Excerpt
        {
            get { return _Excerpt; }
        }

        public string BlogName
        {
            get { return _BlogName; }
        }

        public string Url
        {
            get { return _Url; }
        }

        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            ProcessTrackback(context);
            SendResponse(context);
        }

        private void ProcessTrackback(HttpContext context)
        {
            HttpRequest request = context.Request;
            _PostId = request.Unvalidated["id"];
            // Unvalidated: a ping's excerpt may hold HTML, which ExamineRequest looks at.
            _Title = request.Unvalidated.Form["title"];
            _Excerpt = request.Unvalidated.Form["excerpt"];
            _BlogName = request.Unvalidated.Form["blog_name"];
            _Url = request.Unvalidated.Form["url"];

            if (request.HttpMethod != "POST" || string.IsNullOrEmpty(_Url) || !DoesPostExist(_PostId))
            {
                _Status = TrackbackStatus.Invalid;
            }
            else
            {
                ExamineRequest(GetPostUrl(_PostId));
                if (_IsSenderAlreadyRegistered)
                {
                    _Status = TrackbackStatus.AlreadyRegistered;
                }
                else
                {
                    _Status = IsTrackbackValid() ? TrackbackStatus.Valid : TrackbackStatus.Spam;
                }
            }
            Finish(_Status);
        }

        /// <summary>
        /// Answers with the TrackBack XML for Status.
        /// </summary>
        protected virtual void SendResponse(HttpContext context)
        {
            context.Response.ContentType = "text/xml";
            switch (_Status)
            {
                case TrackbackStatus.Valid:
                    context.Response.Write(XML_VALID);
                    break;
                case TrackbackStatus.AlreadyRegistered:
                    context.Response.Write(XML_ALREADY_REGISTERED);
                    break;
                default:
                    string message = _Status == TrackbackStatus.Spam ? "The trackback was rejected." : "The trackback is not valid.";
                    context.Response.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?><response><error>1</error><message>" + SecurityElement.Escape(message) + "</message></response>");
                    break;
            }
        }

        /// <summary>
        /// Valid when the excerpt holds no HTML and, where the sender's page is examined, it links to the post.
        /// </summary>
        protected virtual bool IsTrackbackValid()
        {
            return !_ExcerptContainsHtml && (!_ExamineSendersUrl || _SenderHasLink);
        }

        private void ExamineRequest(string postUrl)
        {
            _ExcerptContainsHtml = ContainHtml();
            if (_ExamineSendersUrl)
            {
                ConfirmSender(postUrl);
            }
            _IsSenderAlreadyRegistered = !IsFirstTrackbackBySender();
        }

        /// <summary>
        /// Fetches the sender's page and sets SenderHasLink when it links to targetUrl.
        /// </summary>
        private void ConfirmSender(string targetUrl)
        {
            try
            {
                string page = new HttpClient().GetRequest(new Uri(_Url), AkismetClient.BuildUserAgent("Subkismet Trackback"), 10000, null);
                _SenderHasLink = page.IndexOf(targetUrl, StringComparison.OrdinalIgnoreCase) >= 0;
            }
            catch (Exception e) when (e is System.Net.WebException || e is InvalidResponseException || e is UriFormatException
                || e is NotSupportedException || e is InvalidCastException)
            {
                // No page, an error, or not an HTTP URL: no link.
                _SenderHasLink = false;
            }
        }

        private bool ContainHtml()
        {
            return !string.IsNullOrEmpty(_Excerpt) && REGEX_HTML.IsMatch(_Excerpt);
        }

        protected abstract bool DoesPostExist(string postId);

        protected abstract string GetPostUrl(string postId);

        /// <summary>
        /// Whether this is the first ping from the sender (Url) to the post (PostId).
        /// </summary>
        protected abstract bool IsFirstTrackbackBySender();

        /// <summary>
        /// Called with the ping's status before the answer is sent: the site stores a valid ping here.
        /// </summary>
        protected abstract void Finish(TrackbackStatus status);
    }
}
