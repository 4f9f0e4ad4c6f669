/*
 * Distinct integer identifiers, 101 to 106, for settings, PLC manager configuration and
 * language-change messages.
 */
namespace LorvaNia
{
    public static class MediatorMessages
    {
        public const int ApplicationSettingsUpdated = 101;
        public const int PlcManagerConfigurationUpdated = 102;
        public const int LanguageChanged = 103;
        public const int ApplicationSettingsSaved = 104;
        public const int PlcManagerConfigurationSaved = 105;
        public const int ReLoadPlcManagerConfiguration = 106;

    }
}
