using System;
using System.Collections.Specialized;
using System.Net;

namespace Subkismet
{
    /// <summary>
    /// A comment as the Akismet service sees it.
    /// </summary>
    public interface IComment
    {
        string Author { get; }
        string AuthorEmail { get; }
        Uri AuthorUrl { get; }
        string Content { get; }
        string Referrer { get; }
        Uri Permalink { get; }
        string UserAgent { get; }
        string CommentType { get; }
        IPAddress IPAddress { get; }
        NameValueCollection ServerEnvironmentVariables { get; }
    }
}
