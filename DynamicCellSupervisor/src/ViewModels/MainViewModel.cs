/*
 * Builds the supervisor's main window state from the layout file. The constructor loads the layout
 * once, creates a single DCSUIManager from it and hands that manager to one DefaultViewModel per
 * layout tab; an AutomationServerViewModel tab is added when ShowAvailableData is set. Start and
 * Stop set IsStateMachineStarted here and on every DefaultViewModel tab, and that flag decides
 * which of the Start, Stop and user-input commands can run. Display strings are looked up for
 * CurrentCulture, which is rebuilt and reloaded when a LanguageChanged mediator message arrives.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using WAIASApplicationLibrary;
using WAIASDCSUIManager;
using WAIASUIFramework;
using BellaTia;
using DCSUIComponent;
using DynamicCellSupervisor.ApplicationSettings;

namespace DynamicCellSupervisor.ViewModels
{
    /// <summary>
    /// The supervisor's main window: one tab per tab of the layout file (plus "Available Data" when
    /// the setting asks for it), start and stop of the live refresh, the operator's input and the
    /// settings dialog.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        #region Local variables
        public const string LayoutFileName = "Layout.xml";
        /// <summary>
        /// Shared by every tab's view model and closed only through Exit.
        /// </summary>
        private readonly DCSUIManager _uiManager;
        private ObservableCollection<TabItem> _tabs = new ObservableCollection<TabItem>();
        private TabItem _selectedTab;
        /// <summary>
        /// The second lambda of the Start, Stop and user-input commands reads this flag, so Start
        /// is offered only while stopped and the other two only while started.
        /// </summary>
        private bool _isStateMachineStarted;
        #endregion

        #region Constructor
        /// <summary>
        /// Loads the layout file from the supervisor's layout folder; a missing or invalid file is
        /// told to the operator and leaves the window without layout tabs.
        /// </summary>
        public MainViewModel() : base(DcsMediator.Instance)
        {
            Name = "MainViewModel";
            MediatorRegister(MediatorMessages.LanguageChanged);
            // CurrentCulture must be set before LoadStrings and LoadLayout, because both look up
            // localized text with it.
            CurrentCulture = new CultureInfo(ApplicationSettings.ApplicationSettings.LanguageCode);
            LoadStrings();

            StartCommand = new RelayCommand(p => Start(), p => !IsStateMachineStarted);
            StopCommand = new RelayCommand(p => Stop(), p => IsStateMachineStarted);
            UserInputCommand = new RelayCommand(p => SendUserInput(), p => IsStateMachineStarted);
            SettingsCommand = new RelayCommand(p => OpenSettings());

            DCSUILayout layout = LoadLayout(Path.Combine(ApplicationSetting.GetDcsLayoutDir(), LayoutFileName));
            // The manager is built even when loading failed, from an empty layout, so _uiManager
            // is never null and Exit can always close it.
            _uiManager = new DCSUIManager(layout ?? new DCSUILayout(), ApplicationSettings.ApplicationSettings.EventBusPath, ApplicationSettings.ApplicationSettings.Port);
            if (layout != null)
            {
                // Tabs follow TabIndex, not their order in the file: tabs with TabIndex 2, 0 and 1
                // appear as 0, 1, 2.
                foreach (DCSUITab tab in layout.Tabs.OrderBy(t => t.TabIndex))
                {
                    Tabs.Add(new TabItem { TabName = tab.DisplayName, TabContent = new DefaultViewModel(_uiManager, tab) });
                }
            }
            if (ApplicationSettings.ApplicationSettings.ShowAvailableData)
            {
                // Added after every layout tab, so it is always last; its name is fixed text and
                // does not change with the language.
                Tabs.Add(new TabItem { TabName = "Available Data", TabContent = new AutomationServerViewModel(_uiManager) });
            }
            // Null when there are no tabs, which happens when the layout failed to load and
            // ShowAvailableData is off.
            SelectedTab = Tabs.FirstOrDefault();
        }
        #endregion

        #region Bindable Properties
        public ObservableCollection<TabItem> Tabs
        {
            get { return _tabs; }
            set { _tabs = value; OnPropertyChanged("Tabs"); }
        }

        public TabItem SelectedTab
        {
            get { return _selectedTab; }
            set { _selectedTab = value; OnPropertyChanged("SelectedTab"); }
        }

        public bool IsStateMachineStarted
        {
            get { return _isStateMachineStarted; }
            set { _isStateMachineStarted = value; OnPropertyChanged("IsStateMachineStarted"); }
        }

        public CultureInfo CurrentCulture { get; set; }
        public string Title { get; set; }
        public string StartTitle { get; set; }
        public string StopTitle { get; set; }
        public string UserInputTitle { get; set; }
        public string SettingsTitle { get; set; }

        public RelayCommand StartCommand { get; set; }
        public RelayCommand StopCommand { get; set; }
        public RelayCommand UserInputCommand { get; set; }
        public RelayCommand SettingsCommand { get; set; }
        #endregion

        #region Public methods
        public void Start()
        {
            IsStateMachineStarted = true;
            // OfType skips the Available Data tab, so only layout tabs get the flag, a started
            // timer and editable controls.
            foreach (DefaultViewModel vm in Tabs.Select(t => t.TabContent).OfType<DefaultViewModel>())
            {
                vm.IsStateMachineStarted = true;
                vm.StartTimer();
                vm.UpdateEditableControls(true);
            }
        }

        public void Stop()
        {
            IsStateMachineStarted = false;
            foreach (DefaultViewModel vm in Tabs.Select(t => t.TabContent).OfType<DefaultViewModel>())
            {
                vm.IsStateMachineStarted = false;
                vm.UpdateEditableControls(false);
            }
        }

        /// <summary>
        /// Sends the operator's edited values of the selected tab to the event bus.
        /// </summary>
        public void SendUserInput()
        {
            // Null when nothing is selected or the Available Data tab is selected, and then
            // nothing is sent.
            DefaultViewModel vm = SelectedTab == null ? null : SelectedTab.TabContent as DefaultViewModel;
            if (vm != null)
            {
                vm.SendUpdatedData();
            }
        }

        /// <summary>
        /// Closes the event bus connection.
        /// </summary>
        public void Exit()
        {
            _uiManager.Close();
        }
        #endregion

        #region Local methods
        /// <summary>
        /// Returns null when the file is missing or the import fails, after showing the operator a
        /// localized error box in either case.
        /// </summary>
        private DCSUILayout LoadLayout(string file)
        {
            string caption = StringsHelper.LoadLocalizedString("DCS_Error", CurrentCulture);
            if (!File.Exists(file))
            {
                DialogService.ShowMessageBox(caption, string.Format(StringsHelper.LoadLocalizedString("DCS_Msg_FileNotExist", CurrentCulture), file),
                    MessageBoxButtonsType.OK, MessageBoxIconType.Error);
                return null;
            }
            // Must be initialized because it is passed by ref; the importer fills it with the
            // reason for a failure.
            string errdesc = "";
            DCSUILayout layout = ImportExportHelper.ImportXmlFromFile(file, ref errdesc);
            if (layout == null)
            {
                DialogService.ShowMessageBox(caption, StringsHelper.LoadLocalizedString("DCS_Msg_InvalidXmlFormat", CurrentCulture) + "\n" + errdesc,
                    MessageBoxButtonsType.OK, MessageBoxIconType.Error);
            }
            return layout;
        }

        private void OpenSettings()
        {
            ApplicationSettingsDialog dialog = new ApplicationSettingsDialog();
            // ShowDialog returns a nullable bool, so comparing with true treats both false and
            // null as cancelled.
            if (dialog.ShowDialog() == true)
            {
                // The new language code travels as a string, which OnMediatorMessageReceived casts
                // back to build the culture.
                PostMediatorMessage(MediatorMessages.LanguageChanged, ApplicationSettings.ApplicationSettings.LanguageCode);
            }
        }

        protected override void OnMediatorMessageReceived(MediatorMessage message)
        {
            if (message.MessageID == MediatorMessages.LanguageChanged)
            {
                // The message contents must be a string holding a culture name, or the cast or the
                // CultureInfo constructor throws.
                CurrentCulture = new CultureInfo((string)message.MessageContents);
                LoadStrings();
            }
        }

        /// <summary>
        /// The title properties are auto-properties that raise no change event, so this method sets
        /// all five first and then raises the events for them itself.
        /// </summary>
        private void LoadStrings()
        {
            Title = StringsHelper.LoadLocalizedString("DCS_Supervisor", CurrentCulture);
            StartTitle = StringsHelper.LoadLocalizedString("DCS_Start", CurrentCulture);
            StopTitle = StringsHelper.LoadLocalizedString("DCS_Stop", CurrentCulture);
            UserInputTitle = StringsHelper.LoadLocalizedString("DCS_UserInput", CurrentCulture);
            SettingsTitle = StringsHelper.LoadLocalizedString("DCS_ApplicationSettings", CurrentCulture);
            OnPropertyChanged("Title");
            OnPropertyChanged("StartTitle");
            OnPropertyChanged("StopTitle");
            OnPropertyChanged("UserInputTitle");
            OnPropertyChanged("SettingsTitle");
        }
        #endregion
    }
}
