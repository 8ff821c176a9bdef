using System.Configuration;

namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    /// <summary>
    /// The "safeBrowsing" configuration section: the data providers and the name of the default one.
    /// </summary>
    public class DataProviderConfiguration : ConfigurationSection
    {
        [ConfigurationProperty("providers")]
        public ProviderSettingsCollection Providers
        {
            get { return (ProviderSettingsCollection)base["providers"]; }
        }

        [ConfigurationProperty("default", DefaultValue = "XmlDataProvider")]
        public string Default
        {
            get { return (string)base["default"]; }
            set { base["default"] = value; }
        }
    }
}
