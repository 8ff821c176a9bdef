using System.Configuration.Provider;

namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    /// <summary>
    /// The configured data providers, by name.
    /// </summary>
    public class DataProviderCollection : ProviderCollection
    {
        public new DataProvider this[string name]
        {
            get { return (DataProvider)base[name]; }
        }
    }
}
