/*
 * Exercises the captcha classes through their _Accessor shadows, which also reach inner members
 * such as the image field, RandomPoint and the character and font lists. Challenge data is
 * generated, turned into an encrypted string and read back. Altered, foreign, non-Base64 or null
 * strings must read back as null. The image is drawn on the first read of Image and released by
 * Dispose. The handler runs in-process through TestWorkerRequest, which records the status,
 * content type and body.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using Subkismet.Captcha;
using Xunit;

public class CaptchaTests
{
    [Fact]
    public void ChallengeDataMakesTextAndRoundTripsEncrypted()
    {
        // A new challenge takes TextLength characters from the default set and one font from the
        // semicolon-separated goodFontList.
        CaptchaInfo_Accessor info = new CaptchaInfo_Accessor();
        Assert.Equal(info.TextLength, info.Text.Length);
        Assert.All(info.Text, c => Assert.Contains(c, CaptchaInfo_Accessor.defaultValidRandomTextChars));
        Assert.Contains(info.FontFamily, CaptchaInfo_Accessor.goodFontList.Split(';'));

        // An object initializer runs after the constructor, yet Text still follows these settings:
        // twelve characters from x and y only.
        CaptchaInfo_Accessor custom = new CaptchaInfo_Accessor { TextChars = "xy", TextLength = 12 };
        Assert.Matches("^[xy]{12}$", custom.Text);

        info.Width = 150;
        info.Height = 60;
        info.WarpFactor = CaptchaImage.FontWarpFactor.Extreme;
        info.DateGenerated = new DateTime(2020, 5, 6, 7, 8, 9);
        // FromEncryptedString returns the plain type, so AttachShadow wraps it again. Comparing
        // ToString and then each field checks the whole form and every parsed value.
        CaptchaInfo_Accessor back = CaptchaInfo_Accessor.AttachShadow(CaptchaInfo_Accessor.FromEncryptedString(info.ToEncryptedString()));
        Assert.Equal(info.ToString(), back.ToString());
        Assert.Equal(new object[] { info.Text, 150, 60, info.FontFamily, CaptchaImage.FontWarpFactor.Extreme, info.DateGenerated },
            new object[] { back.Text, back.Width, back.Height, back.FontFamily, back.WarpFactor, back.DateGenerated });
    }

    [Fact]
    public void AlteredOrForeignStringsGiveNoChallenge()
    {
        string encrypted = new CaptchaInfo_Accessor().ToEncryptedString();
        char[] altered = encrypted.ToCharArray();
        // Swapping A and B keeps the string valid Base64, so the null must come from the content
        // check and not from decoding.
        altered[10] = altered[10] == 'A' ? 'B' : 'A';
        Assert.Null(CaptchaInfo_Accessor.FromEncryptedString(new string(altered)));
        Assert.Null(CaptchaInfo_Accessor.FromEncryptedString(Convert.ToBase64String(new byte[80])));
        Assert.Null(CaptchaInfo_Accessor.FromEncryptedString("not base64!"));
        Assert.Null(CaptchaInfo_Accessor.FromEncryptedString(null));
    }

    private static int DarkPixels(Bitmap image)
    {
        int dark = 0;
        for (int x = 0; x < image.Width; x++)
            for (int y = 0; y < image.Height; y++)
                if (image.GetPixel(x, y).GetBrightness() < 0.5) dark++;
        return dark;
    }

    [Fact]
    public void ImageIsDrawnOnFirstUseAtItsSizeAndFreed()
    {
        CaptchaImage_Accessor image = CaptchaImage_Accessor.AttachShadow(new CaptchaImage());
        image.Text = "WXYZ";
        image.Width = 160;
        image.Height = 50;
        // A font that is not installed must still draw readable text, and Font keeps the name as
        // given.
        image.Font = "No Such Font";
        image.FontWarp = CaptchaImage.FontWarpFactor.High;
        // The backing field stays null until Image is first read.
        Assert.Null(image.image);

        Bitmap bitmap = image.Image;
        Assert.Equal(new Size(160, 50), bitmap.Size);
        // A second read returns the same Bitmap, so it is drawn once and cached.
        Assert.Same(bitmap, image.Image);
        Assert.True(DarkPixels(bitmap) > 400, "the text is drawn in a stand-in font");
        Assert.Equal("No Such Font", image.Font);

        image.Dispose();
        Assert.Null(image.image);
    }

    [Fact]
    public void NoiseStaysInTheImage()
    {
        CaptchaImage_Accessor image = CaptchaImage_Accessor.AttachShadow(new CaptchaImage());
        for (int i = 0; i < 200; i++)
        {
            // Bounds are x 10 to 20 and y 30 to 40. All 200 samples must stay at most one under
            // each upper bound.
            PointF point = image.RandomPoint(10, 20, 30, 40);
            Assert.InRange(point.X, 10, 19);
            Assert.InRange(point.Y, 30, 39);
        }
    }

    [Fact]
    public void HandlerWritesTheChallengesImage()
    {
        CaptchaInfo_Accessor info = new CaptchaInfo_Accessor { Width = 140, Height = 45 };
        // The encrypted string is URL-encoded because Base64 can hold plus, slash and equals
        // signs.
        TestWorkerRequest request = new TestWorkerRequest("CaptchaImage.ashx", "spec=" + HttpUtility.UrlEncode(info.ToEncryptedString()));
        request.Run(new CaptchaImageHandler());

        Assert.Equal(200, request.Status);
        Assert.Equal("image/jpeg", request.ContentType);
        using (Bitmap image = new Bitmap(new MemoryStream(request.Output.ToArray())))
        {
            Assert.Equal(new Size(140, 45), image.Size);
        }
    }

    [Fact]
    public void HandlerRefusesAMissingOrAlteredSpec()
    {
        string spec = new CaptchaInfo_Accessor().ToEncryptedString();
        // An empty query and a spec whose last eight characters become AAAAAAA= must both give 404
        // with no body.
        foreach (string query in new[] { "", "spec=" + HttpUtility.UrlEncode(spec.Substring(0, spec.Length - 8) + "AAAAAAA=") })
        {
            TestWorkerRequest request = new TestWorkerRequest("CaptchaImage.ashx", query);
            request.Run(CaptchaImageHandler_Accessor.AttachShadow(new CaptchaImageHandler()));
            Assert.Equal(404, request.Status);
            Assert.Equal(0, request.Output.Length);
        }
    }
}
