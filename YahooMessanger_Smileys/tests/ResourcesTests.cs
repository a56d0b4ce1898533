/*
 * Uses reflection to check that every non-public static Bitmap property of Resources returns a
 * Bitmap, first with no culture set and then with fa-IR.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;
using YahooMessanger_Smileys.Properties;

public class ResourcesTests
{
    [Fact]
    public void EveryPropertyReturnsItsBitmap_AlsoWithCultureSet()
    {
        PropertyInfo[] bitmaps = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
        // Pinning the count means that adding or removing an image makes this test fail until the
        // number is updated.
        Assert.Equal(41, bitmaps.Length);
        foreach (CultureInfo culture in new[] { null, new CultureInfo("fa-IR") })
        {
            Resources.Culture = culture;
            foreach (PropertyInfo p in bitmaps)
                Assert.True(p.GetValue(null) is Bitmap, p.Name);
        }
    }
}
