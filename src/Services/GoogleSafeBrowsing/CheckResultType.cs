namespace Subkismet.Services.GoogleSafeBrowsing
{
    /// <summary>
    /// What a link check found.
    /// </summary>
    public enum CheckResultType
    {
        Safe,
        Phishing,
        Malware
    }
}
