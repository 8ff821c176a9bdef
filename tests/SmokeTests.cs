using Subkismet;
using Subkismet.Services.GoogleSafeBrowsing;
using Xunit;

public class SmokeTests
{
    [Fact]
    public void KeyEquality()
    {
        var a = Key_Accessor.AttachShadow(new Key(KeyType.Addition, "x"));
        Assert.True(a.Equals(new Key(KeyType.Addition, "x")));
        Assert.Equal(CheckResultType.Malware, CheckResultType_Accessor.Malware);
        var ak = Akismet_Accessor<Comment>.AttachShadow(Akismet_Accessor<Comment>.CreateSimpleAkismet("k", new System.Uri("http://x/")));
        Assert.NotNull(ak.akismet);
    }
}
