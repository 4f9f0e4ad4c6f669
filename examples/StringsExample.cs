using System;
using System.Globalization;

namespace Examples
{
    /// <summary>
    /// Prints a string key in English, Spanish and Chinese from whichever string library holds it.
    /// </summary>
    public static class StringsExample
    {
        public static int Run(string key)
        {
            foreach (string code in new[] { "en", "es", "zh" })
            {
                CultureInfo culture = new CultureInfo(code);
                string text = BellaTia.StringsHelper.LoadLocalizedString(key, culture)
                    ?? ObbeBex.StringsHelper.LoadLocalizedString(key, culture);
                Console.WriteLine(code + ": " + (text ?? "(no such key)"));
            }
            return 0;
        }
    }
}
