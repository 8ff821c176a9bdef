using System;
using System.Net;

namespace Subkismet
{
    /// <summary>
    /// A client of the Akismet spam service.
    /// </summary>
    public interface IAkismetClient
    {
        string ApiKey { get; set; }
        Uri RootUrl { get; set; }
        IWebProxy Proxy { get; set; }
        /// <summary>In milliseconds.</summary>
        int Timeout { get; set; }
        string UserAgent { get; set; }
        bool VerifyApiKey();
        bool CheckCommentForSpam(IComment comment);
        void SubmitSpam(IComment comment);
        void SubmitHam(IComment comment);
    }
}
