/*
 * Backs the settings dialog. The constructor copies the current ApplicationSettings values into
 * this view model's own properties, builds the language list and loads localized labels. Only
 * OnAccept copies the edited values back, then closes the dialog through Accept. Choosing a
 * language re-localizes the dialog's labels at once, through the CurrentLanguage setter,
 * LanguageChanged and LoadStrings, but the stored LanguageCode changes only on accept. Cancel
 * leaves ApplicationSettings untouched because edits live only in this view model's fields.
 */
namespace DynamicCellSupervisor.ApplicationSettings
{
    using DynamicCellSupervisor.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Windows;

    using WAIASUIFramework;
    using BellaTia;

    public class ApplicationSettingsViewModel : AsDialogViewModelBase
    {
        /// <summary>
        /// The base constructor sets an "en" culture first, and the stored language code then
        /// replaces it; new CultureInfo throws if that stored code is null.
        /// </summary>
        public ApplicationSettingsViewModel() : base ("", "en", true)
        {
            this.Caption  = "Application Settings";
            this.IsCreate = true;

            this.EventBusPath = ApplicationSettings.EventBusPath;
            this.Port         = ApplicationSettings.Port;
            this.ManuallyConnect = ApplicationSettings.ManuallyConnectEventBus;
            this.ShowAvailableData = ApplicationSettings.ShowAvailableData;
            string langCode   = ApplicationSettings.LanguageCode;

            this.CurrentCulture = new CultureInfo(langCode);

            // When a list entry matches, this call already runs LoadStrings through the
            // CurrentLanguage setter. The explicit LoadStrings call below still loads the labels
            // when no entry matched and CurrentLanguage stays null.
            this.InitializeLanguageList(langCode);

            this.LoadStrings();

            // Create commands
            this.AcceptCommand = new RelayCommand(p => this.OnAccept());
            this.CancelCommand = new RelayCommand(p => this.OnCancel());

        }

        /// <summary>
        /// Rebuilds LanguageList with one entry per code from StringsHelper and selects the entry
        /// whose code equals langCode ignoring case, so "EN" picks "en". With duplicate codes the
        /// last match wins, and with no match CurrentLanguage is set to null.
        /// </summary>
        private void InitializeLanguageList(string langCode)
        {
            LanguageViewModel vmSelected = null;
            LanguageList.Clear();

            List<string>      cultureList = StringsHelper.GetLanguageCodes();

            foreach (string strCultureCode in cultureList)
            {
                CultureInfo      cult = new CultureInfo(strCultureCode);
                LanguageViewModel vm   = new LanguageViewModel(cult);
                LanguageList.Add(vm);

                if (strCultureCode.ToUpper() == langCode.ToUpper())
                    vmSelected = vm;
            }

            this.CurrentLanguage = vmSelected;
        }

        private string _eventBusPath = string.Empty;
        public string EventBusPath
        {
            get { return _eventBusPath; }
            set { _eventBusPath= value; OnPropertyChanged("EventBusPath"); }
        }

        /// <summary>
        /// Initial value only; the constructor overwrites it with the stored port.
        /// </summary>
        private int _port = 4561;
        public int Port
        {
            get { return _port; }
            set { _port = value; OnPropertyChanged("Port"); }
        }

        private bool _manuallyConnect;
        public bool ManuallyConnect
        {
            get { return _manuallyConnect; }
            set { _manuallyConnect = value; OnPropertyChanged("ManuallyConnect"); }
        }

        private ObservableCollection<LanguageViewModel> _languagelist = new ObservableCollection<LanguageViewModel>();
        public ObservableCollection<LanguageViewModel> LanguageList
        {
            get { return _languagelist; }
            set { _languagelist = value; OnPropertyChanged("LanguageList"); }
        }

        private LanguageViewModel _currentLanguage;
        public LanguageViewModel CurrentLanguage
        {
            get { return _currentLanguage; }
            // Besides notifying the view, the setter re-localizes the dialog, so picking a
            // language updates its labels before anything is saved.
            set { _currentLanguage = value; OnPropertyChanged("CurrentLanguage"); LanguageChanged(_currentLanguage); }
        }

        private bool _showAvailableData;
        public bool ShowAvailableData
        {
            get { return _showAvailableData; }
            set { _showAvailableData = value; OnPropertyChanged("ShowAvailableData"); }
        }

        
        /// <summary>
        /// These label properties raise no change notification themselves; LoadStrings raises it
        /// for each one after filling it, so a new label must be added in both places.
        /// </summary>
        public string DefineConnectionTitle { get; set; }
        public string ManualConnectTitle    { get; set; }
        public string EventBusPathTitle     { get; set; }
        public string PortTitle             { get; set; }
        public string LanguageTitle         { get; set; }
        public string ShowAvailableDataTitle { get; set; }

        public string DialogOk     { get; set; }
        public string DialogCancel { get; set; }

        /// <summary>
        /// A null selection, or one without a culture, leaves CurrentCulture and the labels as they
        /// were.
        /// </summary>
        private void LanguageChanged(LanguageViewModel vmSelected)
        {
            // Exit early
            if (vmSelected == null || vmSelected.Culture == null)
                return;

            // Select new culture
            this.CurrentCulture = vmSelected.Culture;

            // Load new strings
            this.LoadStrings();
        }

        /// <summary>
        /// Looks up each label by resource key in CurrentCulture through StringsHelper, then
        /// notifies the view for each one; with no culture nothing changes.
        /// </summary>
        private void LoadStrings()
        {
            // Exit if no culture
            if (this.CurrentCulture == null)
                return;

            // Load localized strings
            Caption     = StringsHelper.LoadLocalizedString("DCS_ApplicationSettings", this.CurrentCulture);
            DialogOk    = StringsHelper.LoadLocalizedString("DCS_Ok",             this.CurrentCulture);
            DialogCancel= StringsHelper.LoadLocalizedString("DCS_Cancel",         this.CurrentCulture);
            EventBusPathTitle = StringsHelper.LoadLocalizedString("DCS_EventBusAddress", this.CurrentCulture);
            PortTitle      = StringsHelper.LoadLocalizedString("DCS_Port", this.CurrentCulture);
            DefineConnectionTitle = StringsHelper.LoadLocalizedString("DCS_EbConnectSetting", this.CurrentCulture);
            ManualConnectTitle    = StringsHelper.LoadLocalizedString("DCS_ManualConnect", this.CurrentCulture);
            LanguageTitle         = StringsHelper.LoadLocalizedString("DCS_LanguageName", this.CurrentCulture);
            ShowAvailableDataTitle = StringsHelper.LoadLocalizedString("DCS_ShowAvailableDataTab", this.CurrentCulture);

            // Property changed notification
            base.OnPropertyChanged("Caption");
            base.OnPropertyChanged("DialogOk");
            base.OnPropertyChanged("DialogCancel");
            base.OnPropertyChanged("EventBusPathTitle");
            base.OnPropertyChanged("PortTitle");
            base.OnPropertyChanged("DefineConnectionTitle");
            base.OnPropertyChanged("ManualConnectTitle");
            base.OnPropertyChanged("LanguageTitle");
            base.OnPropertyChanged("ShowAvailableDataTitle");
        }

        public RelayCommand AcceptCommand { get; set; }
        public RelayCommand CancelCommand  { get; set; }

        /// <summary>
        /// Settings are written before Accept because Accept closes the dialog through the window's
        /// DialogResult. With no language selected, the previous LanguageCode is kept.
        /// </summary>
        private void OnAccept()
        {
            ApplicationSettings.EventBusPath   = EventBusPath;
            ApplicationSettings.Port           = Port;
            ApplicationSettings.ManuallyConnectEventBus = ManuallyConnect;
            ApplicationSettings.ShowAvailableData = ShowAvailableData;

            if (this.CurrentLanguage != null)
                ApplicationSettings.LanguageCode = this.CurrentLanguage.LanguageCode;
            Accept();
        }

        /// <summary>
        /// Nothing is copied back, so edits made in the dialog are dropped.
        /// </summary>
        private void OnCancel()
        {
            Cancel();
        }
    }
}
