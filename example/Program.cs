/*
 * Prints each static non-public property of Resources found by reflection, strings as text and
 * bitmaps as width by height, then reads races again under fr-FR.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using Emoji_2._0.Properties;

class Program
{
    static void Main()
    {
        foreach (var property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
        {
            // The null target works only because these properties are static; values that are
            // neither string nor Bitmap print nothing.
            var value = property.GetValue(null);
            if (value is string text)
                Console.WriteLine($"{property.Name}: {text}");
            else if (value is Bitmap bitmap)
                Console.WriteLine($"{property.Name}: {bitmap.Width}x{bitmap.Height}");
        }
        Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
        Console.WriteLine($"races (fr-FR): {Resources.races}");
    }
}
