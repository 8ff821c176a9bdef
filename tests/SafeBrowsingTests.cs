/*
 * Checks the Safe Browsing client against the local services set up in Services. It covers URL
 * canonicalization and its single steps, the host and path expressions used for lookups, the
 * parsing of list answers, and syncing the configured store in full and by changes. List content
 * comes from Services.ListsFile, where each line names a list, a plus or minus and an expression.
 * The store keeps MD5 hashes of those expressions. Every test shares one store, so tests that need
 * a known state start with EmptyStore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Subkismet;
using Subkismet.Services.GoogleSafeBrowsing;
using Subkismet.Services.GoogleSafeBrowsing.Provider;
using Xunit;

public class SafeBrowsingTests
{
    [Fact]
    public void CanonicalizesUrls()
    {
        Canonicalization_Accessor canonicalization = Canonicalization_Accessor.AttachShadow(new Canonicalization());
        // Escapes are undone repeatedly until none remain, as when %2525… collapses to %25. Then
        // control, space, #, % and codes from 127 up are escaped again. Hosts are lowercased and
        // their dots trimmed and collapsed. Numeric hosts become dotted decimal: 3279880203 is
        // 195×16777216 + 127×65536 + 11, giving 195.127.0.11. Hex 0xC3 is 195 and octal 0177 is
        // 127. The path loses dot segments, doubled slashes and the fragment, while the query is
        // kept as is.
        string[,] cases = {
            { "http://host/%25%32%35", "http://host/%25" },
            { "http://host/%%%25%32%35asd%%", "http://host/%25%25%25asd%25%25" },
            { "http://host/%2525252525252525", "http://host/%25" },
            { "http://%31%36%38%2e%31%38%38%2e%39%39%2e%32%36/%2E%73%65%63%75%72%65/%77%77%77%2E%65%62%61%79%2E%63%6F%6D/", "http://168.188.99.26/.secure/www.ebay.com/" },
            { "http://host%23.com/%257Ea%2521b%2540c%2523d%2524e%25f%255E00%252611%252A22%252833%252944_55%252B", "http://host%23.com/~a!b@c%23d$e%25f^00&11*22(33)44_55+" },
            { "http://3279880203/blah", "http://195.127.0.11/blah" },
            { "http://0xC3.0177.0.11/", "http://195.127.0.11/" },
            { "http://www.google.com/blah/..", "http://www.google.com/" },
            { "www.google.com", "http://www.google.com/" },
            { "http://www.evil.com/blah#frag", "http://www.evil.com/blah" },
            { "http://www.GOOgle.com/", "http://www.google.com/" },
            { "http://www.google.com.../", "http://www.google.com/" },
            { "http://..www...google..com/", "http://www.google.com/" },
            { "http://www.google.com/foo\tbar\rbaz\n2", "http://www.google.com/foobarbaz2" },
            { "http://www.google.com/q?r?s", "http://www.google.com/q?r?s" },
            { "http://\x01\x80.com/", "http://%01%80.com/" },
            { "http://www.gotaport.com:1234/", "http://www.gotaport.com:1234/" },
            { "  http://www.google.com/  ", "http://www.google.com/" },
            { "http:// leadingspace.com/", "http://%20leadingspace.com/" },
            { "https://www.securesite.com/", "https://www.securesite.com/" },
            { "http://host.com//twoslashes?more//slashes", "http://host.com/twoslashes?more//slashes" },
            { "http://host.com/a/./b/../c/", "http://host.com/a/c/" },
        };
        for (int i = 0; i < cases.GetLength(0); i++)
        {
            Assert.Equal(cases[i, 1], canonicalization.GetCanonicalizedUrl(cases[i, 0]));
        }
    }

    [Fact]
    public void EachCanonicalizationStep()
    {
        Canonicalization_Accessor c = Canonicalization_Accessor.AttachShadow(new Canonicalization());
        // The user info and the port are dropped from the host.
        Assert.Equal("a.b.c", c.GetHostName("http://user@a.b.c:80/x?y"));
        Assert.Equal("/x?y", c.GetRemainder("http://a.b.c/x?y"));
        // A query that follows the host directly gets a leading slash.
        Assert.Equal("/?y", c.GetRemainder("http://a.b.c?y"));
        Assert.Equal("ab", c.RemoveSpecialCharacters("a\t\r\nb"));
        Assert.Equal("a.b.c", c.ReplaceConsecutiveDots("a...b..c"));
        // With three parts the last one fills the two low bytes, and with two parts the last one
        // fills three bytes. A part over 255, 08, or five parts leave the input unchanged.
        Assert.Equal("1.2.0.3", c.NormalizeIPAddress("1.2.3"));
        Assert.Equal("1.0.0.2", c.NormalizeIPAddress("1.2"));
        Assert.Equal("256.1.1.1", c.NormalizeIPAddress("256.1.1.1"));
        Assert.Equal("08.1.1.1", c.NormalizeIPAddress("08.1.1.1"));
        Assert.Equal("1.2.3.4.5", c.NormalizeIPAddress("1.2.3.4.5"));
        // é is replaced by the two characters U+00C3 and U+00A9, and each is escaped by its own
        // code. The tilde stays literal.
        Assert.Equal("%20%23%25%7F%C3%A9~", c.EscapeSpecialChars(" #%\x7f\x00e9~".Replace("\x00e9", "\u00c3\u00a9")));
        // Only the part before ? is resolved: /a/b/./c/../../d becomes /a/d, and the ../ after the
        // query stays.
        Assert.Equal("/a/d?e/../f", c.ResolveSequences("//a/b/.//c/../../d?e/../f"));
        // Everything from the first # onward is dropped.
        Assert.Equal("/x", c.RemoveFragmentIdentifier("/x#y#z"));
    }

    [Fact]
    public void LooksUpHostAndPathExpressions()
    {
        Lookup_Accessor lookup = Lookup_Accessor.AttachShadow(new Lookup());
        // For each host, the expressions come in this order: full path with query, path without
        // query, root, then the leading directories. The full host comes first, then shorter
        // suffixes down to two labels, taken from at most the last five labels.
        Assert.Equal(new[] {
            "a.b.c/1/2.html?param=1", "a.b.c/1/2.html", "a.b.c/", "a.b.c/1/",
            "b.c/1/2.html?param=1", "b.c/1/2.html", "b.c/", "b.c/1/" }, lookup.GetUrls("http://a.b.c/1/2.html?param=1"));
        Assert.Equal(new[] {
            "a.b.c.d.e.f.g/1.html", "a.b.c.d.e.f.g/", "c.d.e.f.g/1.html", "c.d.e.f.g/",
            "d.e.f.g/1.html", "d.e.f.g/", "e.f.g/1.html", "e.f.g/", "f.g/1.html", "f.g/" }, lookup.GetUrls("http://a.b.c.d.e.f.g/1.html"));
        // An IP host is not split, and /1/ is both the full path and a leading directory, so it
        // appears once before the root.
        Assert.Equal(new[] { "1.2.3.4/1/", "1.2.3.4/" }, lookup.GetUrls("http://1.2.3.4/1/"));
        // Only four prefixes, from the root, are taken however deep the path goes.
        Assert.Equal(new[] { "/", "/1/", "/1/2/", "/1/2/3/" }, lookup.GetFourPaths("h.com", "http://h.com/1/2/3/4/5/6.html"));
        // The suffixes exclude the full host and stop at two labels.
        Assert.Equal(new[] { "b.c" }, lookup.GetFourHostNames("a.b.c"));
    }

    /// <summary>
    /// Hashes an expression the way the store keeps its keys, so assertions can compare with
    /// GetKeys.
    /// </summary>
    private static string Hash(string expression)
    {
        return Synchronizer_Accessor.AttachShadow(new Synchronizer("")).GetMd5Hash(expression);
    }

    /// <summary>
    /// The default provider is shared by every test. Clearing both lists and setting each version
    /// to empty returns them to the state of a new list.
    /// </summary>
    private static DataProvider EmptyStore()
    {
        DataProvider store = DataProviderManager.Provider;
        foreach (BlackListType list in new[] { BlackListType.Phishing, BlackListType.Malware })
        {
            store.Clear(list);
            store.UpdateVersion("", list);
        }
        return store;
    }

    [Fact]
    public void UpdatesListsInFullThenByChanges()
    {
        DataProvider store = EmptyStore();
        Synchronizer_Accessor synchronizer = Synchronizer_Accessor.AttachShadow(new Synchronizer(Services.ApiKey));
        File.WriteAllLines(Services.ListsFile, new[] { "goog-black-hash + evil.example/", "goog-black-hash + phish.example/login", "goog-malware-hash + bad.example/" });
        GoogleSafeBrowsing_Accessor safeBrowsing = GoogleSafeBrowsing_Accessor.AttachShadow(new GoogleSafeBrowsing(Services.ApiKey));

        // Only the phishing list fills, with the hashes of its two expressions in file order, at
        // version 2.
        Assert.True(safeBrowsing.UpdateList(BlackListType.Phishing));
        Assert.Equal(new[] { Hash("evil.example/"), Hash("phish.example/login") }, store.GetKeys(BlackListType.Phishing));
        Assert.Equal("2", store.GetLatestVersion(BlackListType.Phishing));
        Assert.Empty(store.GetKeys(BlackListType.Malware));

        // The appended deletion and addition turn the next answer into a change set. Applying it
        // removes evil.example/, adds scam.example/ and records version 4.
        File.AppendAllLines(Services.ListsFile, new[] { "goog-black-hash - evil.example/", "goog-black-hash + scam.example/" });
        Assert.True(synchronizer.IsUpdate(synchronizer.GetData(BlackListType.Phishing, Services.ApiKey)));
        Assert.True(synchronizer.Update(BlackListType.Phishing));
        Assert.Equal(new[] { Hash("phish.example/login"), Hash("scam.example/") }, store.GetKeys(BlackListType.Phishing));
        Assert.Equal("4", store.GetLatestVersion(BlackListType.Phishing));
        // Nothing is newer than version 4, so Update reports no change.
        Assert.False(synchronizer.Update(BlackListType.Phishing));

        // After the version is forced to 99 and a stray key is added, Update still succeeds, and
        // the list ends with exactly the two current keys.
        store.UpdateVersion("99", BlackListType.Phishing);
        store.AddKey("stale", BlackListType.Phishing);
        Assert.True(synchronizer.Update(BlackListType.Phishing));
        Assert.Equal(2, store.GetKeys(BlackListType.Phishing).Count);
    }

    [Fact]
    public void ReadsListAnswers()
    {
        Synchronizer_Accessor synchronizer = Synchronizer_Accessor.AttachShadow(new Synchronizer(Services.ApiKey));
        // The version is the part after the dot in the header, so 1.5 gives 5. A header without
        // update is not a change set, and text without a header gives a null version.
        Assert.Equal("5", synchronizer.GetVersionFromText("[goog-black-hash 1.5 update]\n+aa\n"));
        Assert.False(synchronizer.IsUpdate("[goog-black-hash 1.5]\n"));
        Assert.Null(synchronizer.GetVersionFromText("<html>Not a list</html>"));
        // Lines split on LF with an optional CR. Plus and minus lines become additions and
        // deletions, and blank or other lines are skipped.
        Assert.Equal(new[] { new Key(KeyType.Addition, "aa"), new Key(KeyType.Deletion, "bb") },
            synchronizer.GetKeysFromText("[goog-black-hash 1.5 update]\n+aa\r\n-bb\n\nnoise\n"));
        // This is the MD5 of abc, written as lowercase hex.
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", synchronizer.GetMd5Hash("abc"));
        // The first occurrence of each string is kept, in order.
        Assert.Equal(new[] { "a", "b" }, synchronizer.RemoveDuplicates(new List<string> { "a", "b", "a" }));
    }

    [Fact]
    public void ARefusedKeyOrAnAnswerThatIsNoListChangesNothing()
    {
        DataProvider store = EmptyStore();
        // A key the service refuses raises InvalidResponseException carrying status 401.
        InvalidResponseException refused = Assert.Throws<InvalidResponseException>(() => GoogleSafeBrowsing_Accessor.AttachShadow(new GoogleSafeBrowsing("wrong-key")).UpdateList(BlackListType.Malware));
        Assert.Equal(HttpStatusCode.Unauthorized, refused.HttpStatus);

        using (TestHttpServer page = new TestHttpServer { Body = "<html>Not a list</html>" })
        {
            // A local server answers every request with an HTML page. Set as the default proxy, it
            // makes the list request get text that is not a list.
            WebRequest.DefaultWebProxy = new WebProxy(page.Url);
            try
            {
                Assert.False(Synchronizer_Accessor.AttachShadow(new Synchronizer(Services.ApiKey)).Update(BlackListType.Malware));
            }
            finally
            {
                // The shared proxy is restored even when the assertion fails, because the other
                // tests go through it.
                WebRequest.DefaultWebProxy = Services.Proxy;
            }
        }
        // Neither failure recorded a version for the malware list.
        Assert.Equal("", store.GetLatestVersion(BlackListType.Malware));
    }

    [Fact]
    public void ChecksLinksAgainstTheLists()
    {
        DataProvider store = EmptyStore();
        File.WriteAllLines(Services.ListsFile, new[] { "goog-black-hash + evil.example/", "goog-malware-hash + bad.example/files/" });
        GoogleSafeBrowsing_Accessor safeBrowsing = GoogleSafeBrowsing_Accessor.AttachShadow(new GoogleSafeBrowsing(Services.ApiKey));
        safeBrowsing.UpdateList(BlackListType.Phishing);
        safeBrowsing.UpdateList(BlackListType.Malware);

        Assert.Equal(CheckResultType.Phishing, safeBrowsing.CheckLink("http://www.EVIL.example/login.php?x=1"));
        Assert.Equal(CheckResultType.Malware, safeBrowsing.CheckLink("http://bad.example/files/setup.exe"));
        // This link gives bad.example/ and bad.example/other/, and neither is listed.
        Assert.Equal(CheckResultType.Safe, safeBrowsing.CheckLink("http://bad.example/other/"));

        // Links are found in plain text, inside attributes, and as bare www names. The trailing
        // comma, quote and period are left out.
        List<string> links = safeBrowsing.GetLinksFromText("See http://a.example/x, <a href=\"https://b.example/?q=1\">b</a> and www.c.example.");
        Assert.Equal(new[] { "http://a.example/x", "https://b.example/?q=1", "www.c.example" }, links);
        Assert.Equal(new[] { CheckResultType.Safe, CheckResultType.Safe, CheckResultType.Safe }, links.Select(safeBrowsing.CheckLink).ToArray());
        // GetLinksToCheck returns hashes of the lookup expressions, including the host root
        // evil.example/.
        Assert.Contains(Hash("evil.example/"), Synchronizer_Accessor.AttachShadow(new Synchronizer("")).GetLinksToCheck(new List<string> { "http://evil.example/a/b" }));
        // The caller's name comes first, then the library's name and its version.
        Assert.Equal("Blog | Subkismet.GoogleSafeBrowsing/" + GoogleSafeBrowsing_Accessor.version, GoogleSafeBrowsing_Accessor.GetUserAgent("Blog"));
    }

}
