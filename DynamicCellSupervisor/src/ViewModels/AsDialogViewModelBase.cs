/*
 * Common base for dialog view models. It gives ViewModelBase the shared DcsMediator instance and
 * keeps the caption, language code and culture. It also holds the callback that Accept and Cancel
 * use to close the owning dialog with true or false.
 */
using System;
using System.Globalization;
using WAIASUIFramework;

namespace DynamicCellSupervisor.ViewModels
{
    public class AsDialogViewModelBase : ViewModelBase
    {
        public AsDialogViewModelBase(string caption = "", string languageCode = "en", bool isCreate = true) :
                                base(DcsMediator.Instance)
        {
            Caption = caption;
            LanguageCode = languageCode;
            IsCreate = isCreate;
            CurrentCulture = new CultureInfo(languageCode);
        }

        private string _caption = "";
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnPropertyChanged("Caption"); }
        }

        public string LanguageCode { get; set; }

        public bool IsCreate { get; set; }

        public CultureInfo CurrentCulture { get; set; }

        //a mechanism to be used in child viewmodels to close the dialog
        Action<bool> SetResult;

        public void SetUpResultAction(Action<bool> resultAction)
        {
            SetResult = resultAction;
        }

        /// <summary>
        /// SetUpResultAction must run first, as ApplicationSettingsDialog does in its constructor;
        /// otherwise SetResult is null and Invoke throws NullReferenceException.
        /// </summary>
        public void Accept()
        {
            SetResult.Invoke(true);
        }

        public void Cancel()
        {
            SetResult.Invoke(false);
        }

    }
}
