namespace Subkismet.Services.GoogleSafeBrowsing
{
    /// <summary>
    /// The lists the Safe Browsing service keeps.
    /// </summary>
    public enum BlackListType
    {
        Phishing,
        Malware
    }
}
