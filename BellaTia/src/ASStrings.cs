using System.Globalization;
using System.Resources;
using System.Text;

namespace BellaTia
{
    /// <summary>
    /// Picks one of three resource sets by language tag, then looks the name up in that set.
    /// </summary>
    internal static class ASStrings
    {
        private static readonly ResourceManager srmEn = new ResourceManager("BellaTia.DcsStrings_en", typeof(ASStrings).Assembly);
        private static readonly ResourceManager srmZh = new ResourceManager("BellaTia.DcsStrings_zh", typeof(ASStrings).Assembly);
        private static readonly ResourceManager srmEs = new ResourceManager("BellaTia.DcsStrings_es", typeof(ASStrings).Assembly);
        /// <summary>
        /// Uses the thread's current UI culture, routed like the culture overload.
        /// </summary>
        public static string GetString(string name)
        {
            return GetString(name, CultureInfo.CurrentUICulture);
        }

        public static string GetString(string name, CultureInfo culture) 
        {
            // The tag must match exactly, so a regional tag such as "es-MX" or "zh-CN" is not
            // routed to those sets and falls through to English.
            switch(culture.IetfLanguageTag){
                case "en":
                    // "en" leaves the switch and shares the fallback return below.
                    break;
                case "es":
                    return srmEs.GetString(name, culture);
                case "zh":
                    return srmZh.GetString(name, culture);
            }
            // Every unmatched culture ends here, and the culture is still passed to the lookup.
            return srmEn.GetString(name, culture);
        }
    }
}
