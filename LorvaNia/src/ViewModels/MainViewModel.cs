/*
 * Builds the main window's tab list and tracks whether the settings and PLC manager tabs hold
 * unsaved changes, all driven by mediator messages. The constructor registers for five message
 * ids, builds the culture from the stored language code and loads the localized titles. It then
 * adds the application settings tab, and adds the PLC manager tab only when AppSettingsHelper
 * reports that component as installed. After that, a language message reloads the titles and
 * renames the tabs, each "updated" message sets a dirty flag, and the matching "saved" message
 * clears it.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using WAIASApplicationLibrary;
using WAIASUIFramework;
using ObbeBex;
using LorvaNia.Utilities;

namespace LorvaNia.ViewModels
{
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// The same MediatorMessages ids that PlcManagerConfigViewModel posts (102 and 105) and
        /// listens on (103 and 106).
        /// </summary>
        private const int SaveAppSettingsMessageToken = MediatorMessages.ApplicationSettingsUpdated;
        private const int SavePlcConfigMessageToken = MediatorMessages.PlcManagerConfigurationUpdated;
        private const int LanguageChangedMessageToken = MediatorMessages.LanguageChanged;
        private const int SaveAppSettingsEndedMessageToken = MediatorMessages.ApplicationSettingsSaved;
        private const int SavePlcConfigEndedMessageToken = MediatorMessages.PlcManagerConfigurationSaved;

        public ObservableCollection<TabItem> TabCollection
        {
            get { return _tabCollection; }
            // The setter raises PropertyChanged even when the same collection is assigned again.
            set { _tabCollection = value; OnPropertyChanged("TabCollection"); }
        }

        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set
            {
                // Assigning the current index raises no notification.
                if (value != _selectedTabIndex)
                {
                    _selectedTabIndex = value;
                    OnPropertyChanged("SelectedTabIndex");
                }
            }
        }

        /// <summary>
        /// These flags are plain auto-properties and raise no PropertyChanged, so a bound view is
        /// not told when a message flips them.
        /// </summary>
        public bool IsPlcTabDirty { get; set; }
        public bool IsSettingsTabDirty { get; set; }
        public bool IsPlcManagerInstalled { get; set; }

        public CultureInfo CurrentCulture { get; set; }
        public string Title { get; set; }
        public string ApplicationSettingsTitle { get; set; }
        public string PlcManagerConfigTitle { get; set; }
        
        private ObservableCollection<TabItem> _tabCollection = new ObservableCollection<TabItem>();
        private int _selectedTabIndex;

        public MainViewModel()
            : base(AsMediator.Instance)
        {
            // Each of the five ids tested in OnMediatorMessageReceived is registered here.
            MediatorRegister(LanguageChangedMessageToken);
            MediatorRegister(SaveAppSettingsMessageToken);
            MediatorRegister(SavePlcConfigMessageToken);
            MediatorRegister(SaveAppSettingsEndedMessageToken);
            MediatorRegister(SavePlcConfigEndedMessageToken);

            var currentLanguageCode = Utility.GetLanguageCode();
            // The CultureInfo constructor throws if the code does not name a known culture.
            CurrentCulture = new CultureInfo(currentLanguageCode);

            // Titles are loaded before the tabs exist, so the TabItems below get localized names,
            // and the rename step in LoadStrings finds no tabs yet.
            LoadStrings();

            IsPlcManagerInstalled = AppSettingsHelper.IsPlcManagerInstalled(false);

            // The settings tab always sits at index 0 and the PLC tab, when present, at index 1;
            // LoadStrings renames the tabs by these positions.
            TabCollection.Add(new TabItem { TabName = ApplicationSettingsTitle, TabContent = new ApplicationSettingsViewModel() });
            if (IsPlcManagerInstalled)
            {
                TabCollection.Add(new TabItem { TabName = PlcManagerConfigTitle, TabContent = new PlcManagerConfigViewModel() });
            }

            // The field already defaults to 0, so the equality guard means this raises no
            // PropertyChanged.
            SelectedTabIndex = 0;
            IsSettingsTabDirty = false;
            IsPlcTabDirty = false;
        }

        private void LoadStrings()
        {
            // Without a culture no string can be looked up, and the old titles are kept.
            if (CurrentCulture == null) { return; }

            Title = StringsHelper.LoadLocalizedString("SOLLETIXInLine_SystemConfig", CurrentCulture);
            ApplicationSettingsTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_AppSettings", CurrentCulture);
            PlcManagerConfigTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_PlcMgrConfig", CurrentCulture);

            // The title properties are auto-properties, so the view learns of the new text only
            // through these explicit notifications.
            OnPropertyChanged("Title");
            OnPropertyChanged("ApplicationSettingsTitle");
            OnPropertyChanged("PlcManagerConfigTitle");

            // Each tab that exists is renamed in the new language.
            if (TabCollection.Count > 0)
            {
                TabCollection[0].TabName = ApplicationSettingsTitle;
            }
            if (TabCollection.Count > 1)
            {
                TabCollection[1].TabName = PlcManagerConfigTitle;
            }
        }

        /// <summary>
        /// A language message whose contents is not a CultureInfo is ignored. An "updated" message
        /// marks its tab dirty, and the matching "saved" message clears that flag.
        /// </summary>
        protected override void OnMediatorMessageReceived(MediatorMessage message)
        {
            if (message.MessageID == LanguageChangedMessageToken)
            {
                var culture = message.MessageContents as CultureInfo;
                if (culture != null)
                {
                    CurrentCulture = culture;
                    LoadStrings();
                }
            }
            else if (message.MessageID == SaveAppSettingsMessageToken)
            {
                IsSettingsTabDirty = true;
            }
            else if (message.MessageID == SavePlcConfigMessageToken)
            {
                IsPlcTabDirty = true;
            }
            else if (message.MessageID == SaveAppSettingsEndedMessageToken)
            {
                IsSettingsTabDirty = false;
            }
            else if (message.MessageID == SavePlcConfigEndedMessageToken)
            {
                IsPlcTabDirty = false;
            }
        }
    }
}
