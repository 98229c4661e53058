/*
 * xUnit checks on Resources: how many bitmap properties it has and their type, eight distinct
 * non-empty category strings, the exact skin-tone string, and fallback when Culture has no
 * resources of its own.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Emoji_2._0.Properties;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void EveryBitmapPropertyReturnsABitmap()
    {
        var bitmaps = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
        // Adding or removing a Bitmap-typed resource property changes this count.
        Assert.Equal(31, bitmaps.Count);
        Assert.All(bitmaps, p => Assert.IsType<Bitmap>(p.GetValue(null)));
    }

    [Fact]
    public void StringsHoldTheCategoriesAndTheSkinTones()
    {
        var categories = new[] { Resources.catString_0, Resources.catString_1, Resources.catString_2, Resources.catString_3,
            Resources.catString_4, Resources.catString_5, Resources.catString_6, Resources.catString_7 };
        Assert.All(categories, s => Assert.False(string.IsNullOrEmpty(s)));
        Assert.Equal(8, categories.Distinct().Count());
        // The five emoji skin-tone modifiers, U+1F3FB to U+1F3FF, separated by single spaces.
        Assert.Equal("\U0001F3FB \U0001F3FC \U0001F3FD \U0001F3FE \U0001F3FF", Resources.races);
    }

    [Fact]
    public void ACultureWithoutResourcesFallsBackToTheNeutralOnes()
    {
        var races = Resources.races;
        try
        {
            Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
            Assert.Equal(races, Resources.races);
            Assert.NotNull(Resources.catString_7);
            Assert.NotNull(Resources.gear);
        }
        finally
        {
            // Culture is static and shared across tests, so it is reset even when an assertion
            // above fails.
            Resources.Culture = null;
        }
        Assert.Equal(races, Resources.races);
        Assert.NotNull(Resources.gear);
    }
}
