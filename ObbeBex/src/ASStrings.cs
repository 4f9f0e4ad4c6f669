/*
 * Maps a culture to one of three embedded string tables and looks up a named string there. Both
 * overloads end in the culture switch, and any culture whose name is not listed falls to the
 * English table.
 */
using System.Resources;
using System.Globalization;

namespace ObbeBex
{
    internal static class ASStrings
    {
        /// <summary>
        /// Each manager reads the embedded table with the given base name from this class's
        /// assembly.
        /// </summary>
        private static readonly ResourceManager srmEn = new ResourceManager(
            "ObbeBex.Strings_en", typeof (ASStrings).Assembly);
        private static readonly ResourceManager srmZh = new ResourceManager(
            "ObbeBex.Strings_zh", typeof (ASStrings).Assembly);
        private static readonly ResourceManager srmEs = new ResourceManager(
            "ObbeBex.Strings_es", typeof (ASStrings).Assembly);

        /// <summary>
        /// Uses the current UI culture for lookup, routed like the culture overload.
        /// </summary>
        public static string GetString(string name)
        {
            return GetString(name, CultureInfo.CurrentUICulture);
        }

        public static string GetString(string name, CultureInfo culture)
        {
            // Matching is on the exact culture name, so "es-MX" or "en-GB" goes to the English
            // table, not the Spanish one.
            switch (culture.Name)
            {
                case "en-US":
                case "en":
                    return srmEn.GetString(name, culture);
                case "es-ES":
                case "es":
                    return srmEs.GetString(name, culture);
                case "zh-CN":
                case "zh":
                    return srmZh.GetString(name, culture);
                default:
                    return srmEn.GetString(name, culture);
            }
        }
    }
}
