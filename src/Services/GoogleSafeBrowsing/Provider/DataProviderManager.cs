/*
 * Reads the "safeBrowsing" section, builds every listed provider into a read-only collection and
 * picks the one named by the section's default attribute. Both public getters share one lock and
 * one Initialize call, so whichever is read first fills both fields, and later reads return the
 * same instances.
 */
using System.Configuration;
using System.Configuration.Provider;
using System.Web.Configuration;

namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    /// <summary>
    /// Creates the data providers of the application's "safeBrowsing" configuration section on first use.
    /// </summary>
    public static class DataProviderManager
    {
        private static readonly object syncRoot = new object();
        private static DataProvider defaultProvider;
        private static DataProviderCollection providers;

        /// <summary>
        /// The default provider.
        /// </summary>
        public static DataProvider Provider
        {
            get
            {
                lock (syncRoot)
                {
                    // A failed Initialize throws before either field is assigned, so the next read
                    // tries again.
                    if (defaultProvider == null)
                    {
                        Initialize();
                    }
                    return defaultProvider;
                }
            }
        }

        public static DataProviderCollection Providers
        {
            get
            {
                lock (syncRoot)
                {
                    if (providers == null)
                    {
                        Initialize();
                    }
                    return providers;
                }
            }
        }

        private static void Initialize()
        {
            DataProviderConfiguration section = ConfigurationManager.GetSection("safeBrowsing") as DataProviderConfiguration;
            if (section == null)
            {
                throw new ProviderException("The safeBrowsing configuration section is missing.");
            }
            DataProviderCollection collection = new DataProviderCollection();
            // Each entry's type must derive from DataProvider; InstantiateProviders creates it and
            // calls its Initialize with the entry's attributes.
            ProvidersHelper.InstantiateProviders(section.Providers, collection, typeof(DataProvider));
            collection.SetReadOnly();
            // With no default attribute the name is "XmlDataProvider"; the indexer gives null for
            // an unknown name, which the next check turns into an exception.
            DataProvider provider = collection[section.Default];
            if (provider == null)
            {
                throw new ProviderException("The default data provider \"" + section.Default + "\" is not configured.");
            }
            // Assigned only after every check has passed, so under the lock the two fields are
            // never seen half set.
            providers = collection;
            defaultProvider = provider;
        }
    }
}
