using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace BellaTia
{
    /// <summary>
    /// This class exposes API to help load localized string
    /// </summary>
    public static class StringsHelper
    {
        /// <summary>
        /// Load string from resource by name
        /// </summary>
        /// <param name="name">The name of the string key</param>
        /// <returns>The localized string if found, otherwise key name is retured</returns>
        public static string LoadString(string name)
        {
            return ASStrings.GetString(name);
        }

        /// <summary>
        /// Load string from resource by name and language
        /// </summary>
        /// <param name="name">The name of string key</param>
        /// <param name="culture">The culture for string lookup</param>
        /// <returns>The localized string if found, otherwise key name is retured</returns>
        public static string LoadLocalizedString(string name, CultureInfo culture)
        {
            // The culture is passed through unchanged; unlike LoadString, the lookup names its
            // language explicitly.
            return ASStrings.GetString(name, culture);
        }

        /// <summary>
        /// Gets the list of supported language ISO code such as 'en', 'es', 'zh'
        /// </summary>
        public static List<string> GetLanguageCodes()
        {
            // A new list is built on every call, so a caller may add, remove or reorder entries
            // without changing what later callers get. Each code is a neutral two-letter culture
            // name, so new CultureInfo(code) yields a value for LoadLocalizedString.
            return new List<string>()
            {
                "en",
                "es",
                "zh"
            };
        }
    }
}
