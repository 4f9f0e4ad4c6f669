/*
 * Wraps a culture for a language choice and exposes its native name and IETF tag. A missing
 * culture falls back to English ("en"), and the base receives DcsMediator.Instance.
 */
using System.Globalization;
using WAIASUIFramework;

namespace DynamicCellSupervisor.ViewModels
{
    public class LanguageViewModel : ViewModelBase
    {
        public LanguageViewModel():base(DcsMediator.Instance)
        {
            Culture = new CultureInfo("en");
        }

        public LanguageViewModel(CultureInfo cinfo):base(DcsMediator.Instance)
        {
            Culture = cinfo ?? new CultureInfo("en");
        }

        public CultureInfo Culture { get; set; }
        public string DisplayName { get { return Culture.NativeName; } }
        public string LanguageCode { get { return Culture.IetfLanguageTag; } }
    }
}
