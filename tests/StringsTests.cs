/*
 * Tests that two string helpers return the text for a key in the requested culture, and fall back
 * to English when a culture has no table of its own. They also check that LoadString follows the
 * thread's UI culture and that each helper lists its language codes in a fixed order.
 */
using System.Globalization;
using Xunit;

namespace Tests
{
    public class StringsTests
    {
        [Fact]
        public void SupervisorStringsInEachLanguage()
        {
            Assert.Equal("Start", BellaTia.StringsHelper.LoadLocalizedString("DCS_Start", new CultureInfo("en")));
            Assert.Equal("Iniciar", BellaTia.StringsHelper.LoadLocalizedString("DCS_Start", new CultureInfo("es")));
            Assert.Equal("启动", BellaTia.StringsHelper.LoadLocalizedString("DCS_Start", new CultureInfo("zh")));
            // Both fr and es-MX expect the English text, so a regional culture is not expected to
            // fall back to its parent es table.
            Assert.Equal("Start", BellaTia.StringsHelper.LoadLocalizedString("DCS_Start", new CultureInfo("fr")));
            Assert.Equal("Start", BellaTia.StringsHelper.LoadLocalizedString("DCS_Start", new CultureInfo("es-MX")));
            // LoadString takes no culture, so this holds only while the ambient UI culture
            // resolves to English.
            Assert.Equal("Stop", BellaTia.StringsHelper.LoadString("DCS_Stop"));
            Assert.Equal(new[] { "en", "es", "zh" }, BellaTia.StringsHelper.GetLanguageCodes());
        }

        [Fact]
        public void ConfigurationStringsInEachLanguage()
        {
            Assert.Equal("Language", ObbeBex.StringsHelper.LoadLocalizedString("SOLLETIXInLine_Language", new CultureInfo("en")));
            Assert.Equal("Configuración", ObbeBex.StringsHelper.LoadLocalizedString("SOLLETIXInLine_Configuration", new CultureInfo("es")));
            Assert.Equal("语言", ObbeBex.StringsHelper.LoadLocalizedString("SOLLETIXInLine_Language", new CultureInfo("zh")));
            Assert.Equal("Language", ObbeBex.StringsHelper.LoadLocalizedString("SOLLETIXInLine_Language", new CultureInfo("fr")));
            Assert.Equal("Configuration", ObbeBex.StringsHelper.LoadLocalizedString("SOLLETIXInLine_Configuration", new CultureInfo("es-MX")));
            Assert.Equal("Save", ObbeBex.StringsHelper.LoadString("SOLLETIXInLine_Save"));
            Assert.Equal(new[] { "en", "es", "zh" }, ObbeBex.StringsHelper.GetIetfLanguageTags());
        }

        [Fact]
        public void LoadStringFollowsTheUICulture()
        {
            // CurrentUICulture is per-thread state read by LoadString; restoring it in finally
            // keeps a failed assertion from leaving Spanish set for later tests on this thread.
            CultureInfo ui = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentUICulture = new CultureInfo("es");
            try
            {
                Assert.Equal("Detener", BellaTia.StringsHelper.LoadString("DCS_Stop"));
                Assert.Equal("Configuración", ObbeBex.StringsHelper.LoadString("SOLLETIXInLine_Configuration"));
            }
            finally
            {
                CultureInfo.CurrentUICulture = ui;
            }
        }
    }
}
