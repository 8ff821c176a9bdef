namespace Subkismet.Services.GoogleSafeBrowsing
{
    /// <summary>
    /// Whether a list update adds a key or removes it.
    /// </summary>
    public enum KeyType
    {
        Addition,
        Deletion
    }
}
