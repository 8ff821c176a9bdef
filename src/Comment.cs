using System;
using System.Collections.Specialized;
using System.Net;

namespace Subkismet
{
    /// <summary>
    /// A comment to check with Akismet or to report to it.
    /// </summary>
    public class Comment : IComment
    {
        private string author;
        private string authorEmail;
        private Uri authorUrl;
        private string content;
        private string referrer;
        private Uri permalink;
        private string userAgent;
        private string commentType;
        private IPAddress ipAddress;
        private NameValueCollection serverEnvironmentVariables = new NameValueCollection();

        /// <param name="ipAddress">The address the comment was posted from.</param>
        /// <param name="userAgent">The user agent of the browser that posted it.</param>
        public Comment(IPAddress ipAddress, string userAgent)
        {
            this.ipAddress = ipAddress;
            this.userAgent = userAgent;
        }

        public string Author
        {
            get { return author; }
            set { author = value; }
        }

        public string AuthorEmail
        {
            get { return authorEmail; }
            set { authorEmail = value; }
        }

        public Uri AuthorUrl
        {
            get { return authorUrl; }
            set { authorUrl = value; }
        }

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        public string Referrer
        {
            get { return referrer; }
            set { referrer = value; }
        }

        public Uri Permalink
        {
            get { return permalink; }
            set { permalink = value; }
        }

        public string UserAgent
        {
            get { return userAgent; }
        }

        /// <summary>
        /// "comment", "trackback", "pingback" or empty.
        /// </summary>
        public string CommentType
        {
            get { return commentType; }
            set { commentType = value; }
        }

        public IPAddress IPAddress
        {
            get { return ipAddress; }
        }

        /// <summary>
        /// Server variables of the posting request (HTTP_ACCEPT and the like), sent along to the service.
        /// </summary>
        public NameValueCollection ServerEnvironmentVariables
        {
            get { return serverEnvironmentVariables; }
        }
    }
}
