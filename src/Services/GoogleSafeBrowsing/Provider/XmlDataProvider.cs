/*
 * Stores the phishing and malware lists as two XML files and serves DataProvider's calls on them.
 * Initialize resolves both file paths from the provider's attributes and writes an empty list file
 * for each one that is missing; it must run before any other member, since every path lookup reads
 * the fields it sets. Reads load the file afresh on each call, and each change loads, edits and
 * saves the whole file under one per-instance lock, so changes made through this instance don't
 * overwrite each other.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.IO;
using System.Text;
using System.Web.Hosting;
using System.Xml;

namespace Subkismet.Services.GoogleSafeBrowsing.Provider
{
    /// <summary>
    /// Keeps each list in its own XML file: &lt;list name="..." version="..."&gt;&lt;key&gt;hash&lt;/key&gt;...&lt;/list&gt;.
    /// The files are named by the attributes phishingFilePath and malwareFilePath; a path starting
    /// with "~/" lies in the web application (or, outside one, in the application's folder).
    /// A missing file is created.
    /// </summary>
    public class XmlDataProvider : DataProvider
    {
        /// <summary>
        /// Held for each file read and for each whole load-edit-save in Change; Monitor locks are
        /// re-entrant, so Load can take it again inside Change.
        /// </summary>
        private readonly object syncRoot = new object();
        private string phishingFilePath;
        private string malwareFilePath;

        public string PhishingFilePath
        {
            get { return phishingFilePath; }
        }

        public string MalwareFilePath
        {
            get { return malwareFilePath; }
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }
            // An empty name becomes "XmlDataProvider", the name the configuration section uses as
            // its default.
            base.Initialize(string.IsNullOrEmpty(name) ? "XmlDataProvider" : name, config);
            phishingFilePath = MapPath(config, "phishingFilePath");
            malwareFilePath = MapPath(config, "malwareFilePath");
            // The paths are set first because GetListTypePath reads the two fields; an existing
            // file is left as it is.
            foreach (BlackListType listType in new BlackListType[] { BlackListType.Phishing, BlackListType.Malware })
            {
                if (!File.Exists(GetListTypePath(listType)))
                {
                    CreateNewFile(listType, GetListTypePath(listType));
                }
            }
        }

        private static string MapPath(NameValueCollection config, string attribute)
        {
            string path = config[attribute];
            if (string.IsNullOrEmpty(path))
            {
                throw new ProviderException("The attribute " + attribute + " is missing.");
            }
            // Paths without the "~/" prefix are used as given. For "~/data/phishing.xml" outside a
            // web host, the result is the application's base directory combined with
            // "data/phishing.xml".
            if (!path.StartsWith("~/", StringComparison.Ordinal))
            {
                return path;
            }
            return HostingEnvironment.IsHosted
                ? HostingEnvironment.MapPath(path)
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Substring(2));
        }

        public override void AddKey(string key, BlackListType listType)
        {
            // A single key goes through AddKeys as one Addition or Deletion, so the presence rules
            // there apply to it too.
            AddKeys(new List<Key> { new Key(KeyType.Addition, key) }, listType);
        }

        public override void RemoveKey(string key, BlackListType listType)
        {
            AddKeys(new List<Key> { new Key(KeyType.Deletion, key) }, listType);
        }

        public override void AddKeys(List<Key> keys, BlackListType listType)
        {
            Change(listType, delegate(XmlElement list)
            {
                // Maps each stored key text to its node; if the file holds a text twice, the later
                // node wins.
                Dictionary<string, XmlNode> stored = new Dictionary<string, XmlNode>();
                foreach (XmlNode node in list.SelectNodes("key"))
                {
                    stored[node.InnerText] = node;
                }
                // Keys apply in order against the running state: with stored {a} and keys +a, +b,
                // -a, the +a is skipped as present, b is appended and a is removed, leaving {b}.
                // Deleting an absent key or adding a present one does nothing.
                foreach (Key key in keys)
                {
                    XmlNode node;
                    bool present = stored.TryGetValue(key.Value, out node);
                    if (key.Type == KeyType.Addition && !present)
                    {
                        XmlElement element = list.OwnerDocument.CreateElement("key");
                        element.InnerText = key.Value;
                        stored[key.Value] = list.AppendChild(element);
                    }
                    else if (key.Type == KeyType.Deletion && present)
                    {
                        list.RemoveChild(node);
                        stored.Remove(key.Value);
                    }
                }
            });
        }

        public override List<string> GetKeys(BlackListType listType)
        {
            List<string> keys = new List<string>();
            foreach (XmlNode node in Load(listType).SelectNodes("key"))
            {
                keys.Add(node.InnerText);
            }
            return keys;
        }

        public override string GetLatestVersion(BlackListType listType)
        {
            // Empty for a freshly created file, which Synchronizer's GetData then sends as version
            // -1.
            return Load(listType).GetAttribute("version");
        }

        public override void UpdateVersion(string updateVersion, BlackListType listType)
        {
            Change(listType, delegate(XmlElement list) { list.SetAttribute("version", updateVersion); });
        }

        public override void Clear(BlackListType listType)
        {
            Change(listType, delegate(XmlElement list)
            {
                foreach (XmlNode node in list.SelectNodes("key"))
                {
                    list.RemoveChild(node);
                }
            });
        }

        private XmlElement Load(BlackListType listType)
        {
            // A new document on each call, so callers never share a tree; only the file read
            // itself is locked.
            XmlDocument document = new XmlDocument();
            lock (syncRoot)
            {
                document.Load(GetListTypePath(listType));
            }
            return document.DocumentElement;
        }

        private void Change(BlackListType listType, Action<XmlElement> change)
        {
            lock (syncRoot)
            {
                XmlElement list = Load(listType);
                change(list);
                // Saved to the same path it was loaded from, replacing the whole file.
                list.OwnerDocument.Save(GetListTypePath(listType));
            }
        }

        private string GetListTypePath(BlackListType listType)
        {
            // Any list type other than Phishing maps to the malware file.
            return listType == BlackListType.Phishing ? phishingFilePath : malwareFilePath;
        }

        private void CreateNewFile(BlackListType listType, string path)
        {
            // UTF8Encoding(false) writes no byte order mark; the text already declares utf-8.
            File.WriteAllText(path, GetInitialXml(listType), new UTF8Encoding(false));
        }

        /// <summary>
        /// An empty list, declared as UTF-8.
        /// </summary>
        private string GetInitialXml(BlackListType listType)
        {
            // A plain StringWriter reports UTF-16, which the XmlWriter would put in the
            // declaration; this writer reports UTF-8 instead.
            using (StringWriterWithEncoding text = new StringWriterWithEncoding(Encoding.UTF8))
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(text, settings))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("list");
                    writer.WriteAttributeString("name", listType.ToString());
                    // The version starts empty; UpdateVersion sets it later.
                    writer.WriteAttributeString("version", string.Empty);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                return text.ToString();
            }
        }
    }
}
