/*
 * Holds one process-wide language code that defaults to "en". A null or empty code stored by
 * SetLanguageCode is reset to "en" on the next read.
 */
namespace LorvaNia.Utilities
{
    public static class Utility
    {
        static string _languageCode = "en";

        public static void SetLanguageCode(string i_Code)
        {
            _languageCode = i_Code;
        }

        public static string GetLanguageCode()
        {
            if (string.IsNullOrEmpty(_languageCode))
            {
                _languageCode = "en";
                return _languageCode;
            }
            else
            {
                return _languageCode;
            }
        }
    }
}
