/*
 * Exposes string lookup and language lists to callers outside the assembly. LoadString and
 * LoadLocalizedString pass straight to ASStrings, and GetIetfLanguageTags derives tags from the
 * names of the assembly's embedded resources. GetLanguageCodes and GetLanguageSelectionText return
 * fixed lists whose positions correspond, so index 1 pairs "es" with "Español".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace ObbeBex
{
    public static class StringsHelper
    {
        public static string LoadString(string name)
        {
            return ASStrings.GetString(name);
        }

        public static string LoadLocalizedString(string name, CultureInfo culture)
        {
            return ASStrings.GetString(name, culture);
        }

        public static String[] GetIetfLanguageTags()
        {
            List<string> ietfTags = new List<string>();
            string ietfTag = "";
            // The length includes the underscore, so the tag is cut from the character just after
            // it.
            int len = "ObbeBex.Strings_".Length;
            int pos = 0;
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // Any manifest resource starting with "ObbeBex.Strings" is taken; its tag is the text
            // between "ObbeBex.Strings_" and the next dot, so "ObbeBex.Strings_es.resources" gives
            // "es".
            foreach (string resName in myAssembly.GetManifestResourceNames())
                if (resName.IndexOf("ObbeBex.Strings") == 0)
                {
                    pos = resName.IndexOf('.', len);
                    ietfTag = resName.Substring(len, pos - len);
                    ietfTags.Add(ietfTag);
                }
            // With no matching resource the result is null, not an empty array, so callers must
            // check for null.
            if (ietfTags.Count < 1)
                return null;
            return ietfTags.ToArray();
        }

        public static List<String> GetLanguageCodes()
        {
            // A new list is built on each call, so a caller may change it without affecting other
            // callers.
            return new List<string>()
                       {
                           "en",
                           "es",
                           "zh"
                       };
        }

        public static List<string> GetLanguageSelectionText()
        {
            List<string> text = new List<string>();
            text.Add("English");
            text.Add("Español");
            text.Add("简体中文");
            return text;
        }
    }
}
