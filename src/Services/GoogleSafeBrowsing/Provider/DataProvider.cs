using System.Collections.Generic;
using System.Configuration.Provider;

namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    /// <summary>
    /// Keeps the keys and the version of each Safe Browsing list.
    /// </summary>
    public abstract class DataProvider : ProviderBase
    {
        public abstract void AddKey(string key, BlackListType listType);

        public abstract void RemoveKey(string key, BlackListType listType);

        /// <summary>
        /// Adds the Addition keys and removes the Deletion keys.
        /// </summary>
        public abstract void AddKeys(List<Key> keys, BlackListType listType);

        public abstract List<string> GetKeys(BlackListType listType);

        /// <summary>
        /// The stored version; empty when there is none.
        /// </summary>
        public abstract string GetLatestVersion(BlackListType listType);

        public abstract void UpdateVersion(string updateVersion, BlackListType listType);

        /// <summary>
        /// Removes every key of the list.
        /// </summary>
        public abstract void Clear(BlackListType listType);
    }
}
