/*
 * Checks the Safe Browsing list store and the manager that builds it from configuration.
 * XmlDataProvider keeps each list's keys and version in its own XML file, which Initialize creates
 * with an XML declaration. The manager's default Provider is also registered under its name.
 * Broken configurations are written to a temporary file and read in a separate application domain.
 * There IsolatedManager hands back the ProviderException message in place of a provider name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.IO;
using System.Xml;
using Subkismet.Services.GoogleSafeBrowsing;
using Subkismet.Services.GoogleSafeBrowsing.Provider;
using Xunit;

public class ProviderTests
{
    [Fact]
    public void XmlStoreKeepsEachListsKeysAndVersionInItsOwnFile()
    {
        // The GUID gives each run its own folder, which is deleted at the end.
        string folder = Path.Combine(Path.GetTempPath(), "subkismet-store-" + Guid.NewGuid());
        Directory.CreateDirectory(folder);
        XmlDataProvider_Accessor store = XmlDataProvider_Accessor.AttachShadow(new XmlDataProvider());
        store.Initialize("store", new NameValueCollection {
            { "phishingFilePath", Path.Combine(folder, "p.xml") }, { "malwareFilePath", Path.Combine(folder, "m.xml") } });

        Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", File.ReadAllText(store.PhishingFilePath));
        Assert.Equal(Path.Combine(folder, "m.xml"), store.MalwareFilePath);
        // A list that has never been updated reports an empty version.
        Assert.Equal("", store.GetLatestVersion(BlackListType.Phishing));

        store.AddKey("aa", BlackListType.Phishing);
        store.AddKey("bb", BlackListType.Phishing);
        store.AddKey("aa", BlackListType.Phishing);
        store.AddKey("cc", BlackListType.Malware);
        store.RemoveKey("bb", BlackListType.Phishing);
        // The list then holds aa and bb. After removing bb, adding dd and deleting aa and the
        // absent zz, only dd remains. So the second add of aa leaves nothing behind after one
        // deletion, and deleting an unknown key is ignored.
        store.AddKeys(new List<Key> { new Key(KeyType.Addition, "dd"), new Key(KeyType.Deletion, "aa"), new Key(KeyType.Deletion, "zz") }, BlackListType.Phishing);
        store.UpdateVersion("7", BlackListType.Phishing);
        Assert.Equal(new[] { "dd" }, store.GetKeys(BlackListType.Phishing));
        Assert.Equal(new[] { "cc" }, store.GetKeys(BlackListType.Malware));
        Assert.Equal("7", store.GetLatestVersion(BlackListType.Phishing));
        Assert.Equal("", store.GetLatestVersion(BlackListType.Malware));

        XmlDocument file = new XmlDocument();
        file.Load(store.PhishingFilePath);
        // Each key is stored as element text, so the file's whole text is dd.
        Assert.Equal("dd", file.DocumentElement.InnerText);

        // Clearing one list leaves the other list's file untouched.
        store.Clear(BlackListType.Phishing);
        Assert.Empty(store.GetKeys(BlackListType.Phishing));
        Assert.Equal(new[] { "cc" }, store.GetKeys(BlackListType.Malware));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ManagerCreatesTheConfiguredProviders()
    {
        DataProvider provider = DataProviderManager_Accessor.Provider;
        Assert.Same(provider, DataProviderManager_Accessor.Providers["XmlDataProvider"]);
        XmlDataProvider_Accessor store = XmlDataProvider_Accessor.AttachShadow(provider);
        // The configured default provider's relative path is expected to resolve against the
        // application base directory.
        Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "phishing-list.xml"), store.PhishingFilePath);
        Assert.True(File.Exists(store.MalwareFilePath));
    }

    /// <summary>
    /// This is the friendly name of the isolated domains. ReadConfiguration checks it and skips
    /// loading the main configuration there.
    /// </summary>
    public const string IsolatedDomain = "isolated configuration";

    /// <summary>Reads a configuration in an application domain of its own.</summary>
    public class IsolatedManager : MarshalByRefObject
    {
        /// <summary>
        /// Runs inside the isolated domain. Because the class is MarshalByRefObject the caller
        /// holds a proxy, and only the returned string crosses back.
        /// </summary>
        public string Error()
        {
            try
            {
                return DataProviderManager.Provider.Name;
            }
            catch (ProviderException e)
            {
                return e.Message;
            }
        }
    }

    private static string ErrorWith(string section)
    {
        string config = Path.GetTempFileName();
        // With a null section no configSections element is written, so the configuration is empty.
        // Otherwise safeBrowsing is registered to DataProviderConfiguration and the given XML
        // follows.
        File.WriteAllText(config, "<configuration>" + (section == null ? "" : "<configSections><section name=\"safeBrowsing\" type=\""
            + typeof(DataProviderConfiguration).AssemblyQualifiedName + "\" /></configSections>" + section) + "</configuration>");
        // The domain loads assemblies from this test's base directory but reads the temporary file
        // as its configuration.
        AppDomain domain = AppDomain.CreateDomain(IsolatedDomain, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
        try
        {
            return ((IsolatedManager)domain.CreateInstanceAndUnwrap(typeof(IsolatedManager).Assembly.FullName, typeof(IsolatedManager).FullName)).Error();
        }
        finally
        {
            // The domain is unloaded and the file deleted even when the call throws.
            AppDomain.Unload(domain);
            File.Delete(config);
        }
    }

    [Fact]
    public void MisconfiguredProvidersAreReported()
    {
        string provider = "<add name=\"xml\" type=\"" + typeof(XmlDataProvider).AssemblyQualifiedName + "\" phishingFilePath=\"~/p.xml\" malwareFilePath=\"~/m.xml\" />";
        // The three cases are a default name with no matching provider, no section at all, and a
        // provider lacking malwareFilePath.
        Assert.Equal("The default data provider \"other\" is not configured.", ErrorWith("<safeBrowsing default=\"other\"><providers>" + provider + "</providers></safeBrowsing>"));
        Assert.Equal("The safeBrowsing configuration section is missing.", ErrorWith(null));
        Assert.Equal("The attribute malwareFilePath is missing.", ErrorWith("<safeBrowsing default=\"xml\"><providers>" + provider.Replace("malwareFilePath", "other") + "</providers></safeBrowsing>"));
    }
}
