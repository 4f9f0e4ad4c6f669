/*
 * Wraps a CultureInfo for a language picker and falls back to the "en" culture when none is given.
 * The display name and language code are read from that culture on each access.
 */
using System.Globalization;

using WAIASUIFramework;

namespace LorvaNia.ViewModels
{
    public class LanguageViewModel : ViewModelBase
    {
        #region Constructors
        public LanguageViewModel()
        {
            Culture = new CultureInfo("en");
        }

        public LanguageViewModel(CultureInfo cinfo)
        {
            Culture = cinfo == null ? new CultureInfo("en") : cinfo;
        }
        #endregion Constructors
        #region Public Properties
        public CultureInfo Culture { get; set; }
        public string DisplayName { get { return Culture.NativeName; } }
        public string LanguageCode { get { return Culture.IetfLanguageTag; } }
        #endregion Public Properties
    }
}
