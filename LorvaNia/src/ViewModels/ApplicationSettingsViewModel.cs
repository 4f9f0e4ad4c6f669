/*
 * Backs an application settings screen. On construction it picks the UI language and loads
 * localized captions. It then reads the machine's network adapters, the stored event-bus
 * configuration, the license server options and the default database connection string into
 * bindable properties. Saving writes the event-bus config, four fixed WCF service entries bound to
 * the chosen adapter, the license options and the app settings file, then shows one combined
 * outcome in a message box. A separate convert command stores the edited connection string and,
 * after a Yes/No confirmation, copies PLC manager configuration, notification destinations,
 * notifications and SMTP settings from the database into XML files.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;

using WAIASApplicationLibrary;
using WAIASConfiguration;
using WAIASDataServiceLibrary;
using WAIASUIFramework;
using ObbeBex;

using LorvaNia.Utilities;

namespace LorvaNia.ViewModels
{
    public class ApplicationSettingsViewModel : ViewModelBase
    {
        #region Private Data
        /// <summary>
        /// Filled from the machine's adapters during construction; CurrentAdapter is then chosen
        /// from these same objects, either by name or as the first entry.
        /// </summary>
        private ObservableCollection<AdapterInformation> _adapterList = new ObservableCollection<AdapterInformation>();
        private AdapterInformation _currentAdapter = null;
        private bool _multipleEventBus = false;
        private bool _localLicense = false;
        private string _localLicenseServerSpec = null;
        /// <summary>
        /// Starts true, so XML file storage is the default; the IsXmlFile and ConvertFromDb setters
        /// keep both flags from being true at once.
        /// </summary>
        private bool _isXmlFile = true;
        private bool _convertFromDb = false;
        private string _databaseServer = null;
        private ObservableCollection<string> _availableDbNames = new ObservableCollection<string>();
        private string _databaseName = null;
        private ObservableCollection<string> _loginIds = new ObservableCollection<string>();
        private string _databaseLogin = null;
        private string _password = null;
        private ObservableCollection<LanguageViewModel> _languagelist = new ObservableCollection<LanguageViewModel>();
        private LanguageViewModel _currentLanguage = null;
        #endregion Private Data
        #region Public Properties
        public ObservableCollection<AdapterInformation> AdapterList
        {
            get { return _adapterList; }
            set { _adapterList = value;  OnPropertyChanged("AdapterList"); }
        }

        public AdapterInformation CurrentAdapter
        {
            get { return _currentAdapter; }
            set { _currentAdapter = value; OnPropertyChanged("CurrentAdapter"); }
        }

        public bool MultipleEventBus
        {
            get { return _multipleEventBus; }
            set { _multipleEventBus = value;  OnPropertyChanged("MultipleEventBus"); }
        }

        public bool LocalLicense
        {
            get { return _localLicense; }
            set { _localLicense = value;  OnPropertyChanged("LocalLicense"); }
        }

        public string LocalLicenseServerSpec
        {
            get { return _localLicenseServerSpec; }
            set { _localLicenseServerSpec = value;  OnPropertyChanged("LocalLicenseServerSpec"); }
        }

        public bool IsXmlFile
        {
            get { return _isXmlFile; }
            set 
            { 
                _isXmlFile = value;
                // Turning this on clears ConvertFromDb, while turning it off leaves ConvertFromDb
                // as it was, so both may be false. The two setters do not loop, because
                // ConvertFromDb only writes back here when it is given true.
                if (_isXmlFile)
                {
                    ConvertFromDb = false;
                }
            
                OnPropertyChanged("IsXmlFile"); 
            }
        }

        public bool ConvertFromDb
        {
            get { return _convertFromDb; }
            set 
            {
                _convertFromDb = value;
                // Mirror of IsXmlFile: true forces IsXmlFile to false, and that setter, given
                // false, does not call back.
                if (_convertFromDb)
                {
                    IsXmlFile = false;
                }
                OnPropertyChanged("ConvertFromDb");
            }
        }

        public string DatabaseServer
        {
            get { return _databaseServer; }
            set { _databaseServer = value;  OnPropertyChanged("DatabaseServer"); }
        }

        public ObservableCollection<string> AvailableDbNames
        {
            get { return _availableDbNames; }
            set { _availableDbNames = value;  OnPropertyChanged("AvailableDbNames"); }
        }

        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value;  OnPropertyChanged("DatabaseName"); }
        }

        public ObservableCollection<string> LoginIds
        {
            get { return _loginIds; }
            set { _loginIds = value;  OnPropertyChanged("LoginIds"); }
        }

        public string DatabaseLogin
        {
            get { return _databaseLogin; }
            set { _databaseLogin = value;  OnPropertyChanged("DatabaseLogin"); }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value;  OnPropertyChanged("Password"); }
        }

        /// <summary>
        /// Raw connection string text. Each Convert method returns false while it is empty, and
        /// SaveConnectionStrings replaces it with the edited value before any conversion runs.
        /// </summary>
        public string DefaultConnectionString { get; set; }

        /// <summary>
        /// Parsed form of the connection string: its parts fill the database fields on load and
        /// receive the edited fields on save.
        /// </summary>
        public ConnectionStrings CurrentConnectionString { get; set; }
        
        public ObservableCollection<LanguageViewModel> LanguageList
        {
            get { return _languagelist; }
            set { _languagelist = value;  OnPropertyChanged("LanguageList"); }
        }

        public LanguageViewModel CurrentLanguage
        {
            get { return _currentLanguage; }
            set 
            { 
                _currentLanguage = value;
                OnPropertyChanged("CurrentLanguage");
                // Assigning a language has side effects. LanguageChanged reloads the captions,
                // stores the language code and posts a mediator message. A null value only raises
                // PropertyChanged.
                LanguageChanged(_currentLanguage);
            }
        }

        public string WcfFilePath { get; set; }
        public string EventBusFilePath { get; set; }
        public ConfigSettings EventBusConfig { get; set; }
        public WCFServiceInfoCollection WcfServices { get; set; }
        #endregion Public Properties
        #region Localized Strings
        /// <summary>
        /// Culture used for every caption and message lookup; LoadStrings does nothing while it is
        /// null.
        /// </summary>
        public CultureInfo CurrentCulture { get; set; }
        public string Title { get; set; }
        public string EventBusConfigTitle { get; set; }
        public string NetworkAdapterTitle { get; set; }
        public string MultipEventBusTitle { get; set; }
        public string LicensingOptionsTitle { get; set; }
        public string UseLocalLicenseTitle { get; set; }
        public string LocalLicenseServerTitle { get; set; }
        public string DataStorageTitle { get; set; }
        public string XmlFileTitle { get; set; }
        public string ConvertFromDbTitle { get; set; }
        public string DatabaseTitle { get; set; }
        public string DatabaseServerTitle { get; set; }
        public string DatabaseNameTitle { get; set; }
        public string DatabaseLoginTitle { get; set; }
        public string PasswordTitle { get; set; }
        public string BrowseForSqlServerTitle { get; set; }
        public string ConvertDataTitle { get; set; }
        public string LanguageTitle { get; set; }
        public string SaveTitle { get; set; }
        #endregion Localized Strings

        #region Public Commands
        public RelayCommand SaveCommand { get; set; }
        public RelayCommand ConvertDbDataCommand { get; set; }
        #endregion Public Commands

        #region Constructors
        /// <summary>
        /// The language is set up first because LoadStrings and all later message boxes look up
        /// text through CurrentCulture. Selecting a language inside InitializeLanguageList already
        /// runs LanguageChanged, so the language code is stored and a LanguageChanged message is
        /// posted during construction.
        /// </summary>
        public ApplicationSettingsViewModel() : base(AsMediator.Instance)
        {
            SaveCommand = new RelayCommand((p) => { OnSave(); }, (p) => { return CanSave(); });
            ConvertDbDataCommand = new RelayCommand((p) => { OnConvertDbData(); }, (p) => { return CanConvertDbData(); });
            string langCode = Utility.GetLanguageCode();
            InitializeLanguageList(langCode);
            // The culture follows the language that InitializeLanguageList selected; the raw stored
            // code is used only when no language is listed.
            CurrentCulture = CurrentLanguage != null ? CurrentLanguage.Culture : new CultureInfo(langCode);
            // Runs even when LanguageChanged has already loaded the captions. This covers the case
            // where no language is listed and the culture was built from the raw stored code.
            LoadStrings();
            InitializeEventBusSection();
            InitializeLicensingOptionsSection();
            InitializeDataStorageSection();
        }

        private void LoadStrings()
        {
            if (CurrentCulture == null) return;
            Title = StringsHelper.LoadLocalizedString("SOLLETIXInLine_AppSettings", CurrentCulture);
            EventBusConfigTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_EventBusConfiguration", CurrentCulture);
            NetworkAdapterTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_NetworkAdapter", CurrentCulture);
            MultipEventBusTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Multicell", CurrentCulture);
            LicensingOptionsTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_AppLicensingOpts", CurrentCulture);
            UseLocalLicenseTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_LicUseLocal", CurrentCulture);
            LocalLicenseServerTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_AppLicLocalSvrSpec", CurrentCulture);
            DataStorageTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_DataStorage", CurrentCulture);
            XmlFileTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_XmlFile", CurrentCulture);
            ConvertFromDbTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_ConvertFromDb", CurrentCulture);
            DatabaseTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Database", CurrentCulture);
            DatabaseServerTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_SysCfgDBServerTitle", CurrentCulture);
            DatabaseNameTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_DbName", CurrentCulture);
            DatabaseLoginTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_DbLoginID", CurrentCulture);
            PasswordTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Password", CurrentCulture);
            BrowseForSqlServerTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_SysCfgBrowseDBDialog", CurrentCulture);
            ConvertDataTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_ConvertData", CurrentCulture);
            LanguageTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Language", CurrentCulture);
            SaveTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Save", CurrentCulture);
            // The caption properties are auto-properties with no change notification of their own.
            // Each one is therefore announced here after reloading, so bound labels switch
            // language in place.
            OnPropertyChanged("Title");
            OnPropertyChanged("EventBusConfigTitle");
            OnPropertyChanged("NetworkAdapterTitle");
            OnPropertyChanged("MultipEventBusTitle");
            OnPropertyChanged("LicensingOptionsTitle");
            OnPropertyChanged("UseLocalLicenseTitle");
            OnPropertyChanged("LocalLicenseServerTitle");
            OnPropertyChanged("DataStorageTitle");
            OnPropertyChanged("XmlFileTitle");
            OnPropertyChanged("ConvertFromDbTitle");
            OnPropertyChanged("DatabaseTitle");
            OnPropertyChanged("DatabaseServerTitle");
            OnPropertyChanged("DatabaseNameTitle");
            OnPropertyChanged("DatabaseLoginTitle");
            OnPropertyChanged("PasswordTitle");
            OnPropertyChanged("BrowseForSqlServerTitle");
            OnPropertyChanged("ConvertDataTitle");
            OnPropertyChanged("LanguageTitle");
            OnPropertyChanged("SaveTitle");
        }
        #endregion Constructors
        #region Public Methods
        #endregion Public Methods
        #region Private Methods
        /// <summary>
        /// Example: if the config file names a bound adapter that is no longer present,
        /// FirstOrDefault yields null and the first listed adapter is selected instead. With no
        /// adapters at all, CurrentAdapter stays null and both save methods later return false.
        /// </summary>
        private void InitializeEventBusSection()
        {
            AdapterInformationCollection interfaceList = NetworkHelper.GetAdapters();
            foreach (var adapter in interfaceList)
            {
                AdapterList.Add(adapter);
            }

            string wcfServiceInfoXml = "WCFServiceInfo.xml";
            // The two file paths are set only here and are reused by the load and save methods, so
            // this method must run before any save.
            WcfFilePath = Path.Combine(ApplicationSetting.GetWCFDir(), wcfServiceInfoXml);

            string eventBusConfig = "config.xml";
            EventBusFilePath = Path.Combine(ApplicationSetting.GetEventBusConfigDir(), eventBusConfig);

            EventBusConfig = LoadEventBusConfiguration();
            // A missing config file yields null, which falls back to an empty ConfigSettings with
            // multicell off.
            if (EventBusConfig == null)
            {
                EventBusConfig = new ConfigSettings();
                MultipleEventBus = false;
                CurrentAdapter = null;
            }
            else
            {
                string adapterName = EventBusConfig.GetValue("Bound Adapter");
                CurrentAdapter = AdapterList.FirstOrDefault(an => an.Name == adapterName);
                // Multicell is on only for the exact text "1", which is the value
                // SaveEventBusConfiguration writes for true.
                MultipleEventBus = (EventBusConfig.GetValue("Multicell Support") == "1");
            }

            if (CurrentAdapter == null && AdapterList.Count > 0)
            {
                CurrentAdapter = AdapterList[0];
            }

            // Starts empty; SaveWCFConfiguration rebuilds its contents on every save.
            WcfServices = new WCFServiceInfoCollection();
        }

        private ConfigSettings LoadEventBusConfiguration()
        {
            ConfigSettings settings = null;
            // Returns null when the file does not exist, so the caller can fall back to defaults.
            if (File.Exists(EventBusFilePath))
            {
                settings = WAIASXMLHelper.Load<ConfigSettings>(EventBusFilePath);
            }
            return settings;
        }

        private bool SaveEventBusConfiguration()
        {
            // A fresh settings object is built rather than the loaded one being edited, so only
            // the bound adapter, the two fixed ports (message 4561, identification 4560, each
            // limited to 0..65535) and the multicell flag reach the file. Without a selected
            // adapter or a path, nothing is written and the result is false.
            if (CurrentAdapter == null || string.IsNullOrEmpty(EventBusFilePath)) return false;

            ConfigSettings settings = new ConfigSettings();
            settings.AppendParameterString("Bound Adapter", CurrentAdapter.Name, 0, 2048);
            settings.AppendParameterInteger("Message Port", 4561, 0, 65535);
            settings.AppendParameterInteger("Identification Port", 4560, 0, 65535);
            settings.AppendParameterBoolean("Multicell Support", false);
            // The parameter is first declared as a boolean, then its value is overwritten with "1"
            // or "0", the form InitializeEventBusSection compares against.
            settings.SetValue("Multicell Support", MultipleEventBus ? "1" : "0");
            return WAIASConfigHelper.Save<ConfigSettings>(settings, EventBusFilePath);
        }

        private bool SaveWCFConfiguration()
        {
            // Writes four net.tcp services, all bound to the selected adapter. The inspection
            // service gets the port range 9001-9020, and the other three get the single ports
            // 9050, 9100 and 9200.
            if (CurrentAdapter == null) return false;
            if (WcfServices == null) WcfServices = new WCFServiceInfoCollection();
            // Cleared first so that repeated saves replace the list instead of appending duplicate
            // services.
            WcfServices.Clear();
            //1.Inspector Service
            WCFServiceInfo wcfService = new WCFServiceInfo("InspectionService");
            wcfService.StartingPort = 9001;
            wcfService.EndingPort = 9020;
            wcfService.NetworkAdapter = CurrentAdapter.Name;
            wcfService.Binding = "net.tcp";
            wcfService.Description = "Inspector WCF Service";
            WcfServices.Add(wcfService);

            //2.Configuration Manager
            wcfService = new WCFServiceInfo("SOLLETIXConfigService");
            wcfService.StartingPort = 9050;
            wcfService.EndingPort = 9050;
            wcfService.NetworkAdapter = CurrentAdapter.Name;
            wcfService.Binding = "net.tcp";
            wcfService.Description = "Configuration Manager WCF Service";
            WcfServices.Add(wcfService);

            //3.Cell Supervisor
            wcfService = new WCFServiceInfo("CellSupervisorWCFService");
            wcfService.StartingPort = 9100;
            wcfService.EndingPort = 9100;
            wcfService.NetworkAdapter = CurrentAdapter.Name;
            wcfService.Binding = "net.tcp";
            wcfService.Description = "Cell Supervisor WCF Service";
            WcfServices.Add(wcfService);

            //4.Gateway
            wcfService = new WCFServiceInfo("GatewayWCFService");
            wcfService.StartingPort = 9200;
            wcfService.EndingPort = 9200;
            wcfService.NetworkAdapter = CurrentAdapter.Name;
            wcfService.Binding = "net.tcp";
            wcfService.Description = "Gateway WCF Service";
            WcfServices.Add(wcfService);

            return WAIASXMLHelper.Save<WCFServiceInfoCollection>(WcfServices, WcfFilePath);
        }

        private void InitializeLicensingOptionsSection()
        {
            bool useLocal = false;
            string server = "";
            // If the helper reports failure, LocalLicense stays false and LocalLicenseServerSpec
            // stays null.
            if (LicenseOptionsHelper.GetLicenseServerOptions(ref useLocal, ref server))
            {
                LocalLicense = useLocal;
                LocalLicenseServerSpec = server;
            }
        }

        private void InitializeDataStorageSection()
        {
            // XML storage is always the starting choice. The database fields are still loaded so
            // the user can switch to conversion without retyping them.
            IsXmlFile = true;
            CurrentConnectionString = null;
            LoadDatabaseConnectionStrings();
        }

        private void LoadDatabaseConnectionStrings()
        {
            DefaultConnectionString = ConnectionStringsHelper.GetConnectionStrings("", "DefaultConnection");
            CurrentConnectionString = new ConnectionStrings(DefaultConnectionString);
            // The fields are filled only when a DefaultConnection string was found. Otherwise they
            // keep their null starting values, and CanConvertDbData stays false until all four are
            // typed in.
            if (CurrentConnectionString != null && !string.IsNullOrEmpty(DefaultConnectionString))
            {
                DatabaseServer = CurrentConnectionString.DataSource;
                DatabaseName = CurrentConnectionString.DatabaseName;
                DatabaseLogin = CurrentConnectionString.UserID;
                Password = CurrentConnectionString.Password;
            }
        }

        private bool SaveConnectionStrings()
        {
            // Copies the edited fields into CurrentConnectionString, always with SQL
            // authentication, then splits the server text on a backslash. Example: HOST\INST gives
            // server HOST and instance INST, HOST alone gives server HOST with an empty instance,
            // and A\B\C returns false without writing.
            CurrentConnectionString.UseIntegratedSecurity = false;
            CurrentConnectionString.DataSource = DatabaseServer;
            CurrentConnectionString.DatabaseName = DatabaseName;
            CurrentConnectionString.UserID = DatabaseLogin;
            CurrentConnectionString.Password = Password;
            string source = CurrentConnectionString.DataSource;
            string[] arr = source.Split('\\');
            if (arr.Length == 2)
            {
                CurrentConnectionString.ServerName = arr[0];
                CurrentConnectionString.InstanceName = arr[1];
            }
            else if (arr.Length == 1)
            {
                CurrentConnectionString.ServerName = arr[0];
                CurrentConnectionString.InstanceName = string.Empty;
            }
            else
            {
                return false;
            }
            
            // DefaultConnectionString is replaced before the file write, so the conversion methods
            // see the new text even if the write then fails.
            DefaultConnectionString = CurrentConnectionString.GetValue();
            string pconfigFile = "connectionStrings.config";
            // Any exception thrown while locating or writing the external connectionStrings.config
            // is reported as false.
            try
            {
                string configFile = ConnectionStringsHelper.GetExternalConfigFile(pconfigFile);
                Dictionary<string, string> connStrs = new Dictionary<string, string>();
                connStrs.Add("DefaultConnection", DefaultConnectionString);
                ConnectionStringsHelper.SaveConnectionStringsToFile(configFile, connStrs);
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

        private void InitializeLanguageList(string langCode)
        {
            // Clearing goes through the setter, where a null value makes LanguageChanged return at
            // once. Each available code becomes a LanguageViewModel. The one whose code equals
            // langCode ignoring case is selected, e.g. a stored "DE" matches a listed "de". With
            // no match the first entry is chosen, and with an empty list nothing is selected.
            CurrentLanguage = null;
            LanguageList.Clear();
            List<string> langs = StringsHelper.GetLanguageCodes();
            LanguageViewModel vmLang;
            CultureInfo cinfo;
            foreach (string s in langs)
            {
                cinfo = new CultureInfo(s);
                vmLang = new LanguageViewModel(cinfo);
                LanguageList.Add(vmLang);
                if (s.ToUpper() == langCode.ToUpper())
                {
                    CurrentLanguage = vmLang;
                    CurrentCulture = cinfo;
                }
            }

            if (CurrentLanguage == null && LanguageList.Count > 0)
            {
                CurrentLanguage = LanguageList[0];
                CurrentCulture = CurrentLanguage.Culture;
            }
        }

        private void LanguageChanged(LanguageViewModel vmSelected)
        {
            // The order matters: the culture is switched before LoadStrings so the captions come
            // out in the new language. Only then is the code stored and other view models told
            // through the mediator.
            if (vmSelected == null || vmSelected.Culture == null) return;

            CurrentCulture = vmSelected.Culture;
            LoadStrings();
            Utility.SetLanguageCode(vmSelected.LanguageCode);

            PostMediatorMessage(MediatorMessages.LanguageChanged, CurrentCulture);
        }

        private bool SaveInlineSettings(bool isDatabaseUsed)
        {
            // Writes IsDatabaseUsed as the text "True" or "False", plus the language code, which
            // is "en" when no language is selected. SaveAppSettings passes false.
            string idb = (isDatabaseUsed ? "True" : "False");
            string lang = (CurrentLanguage == null ? "en" : CurrentLanguage.LanguageCode);
            Dictionary<string, string> appSettings = new Dictionary<string, string>();
            appSettings.Add("IsDatabaseUsed", idb);
            appSettings.Add("LanguageCode", lang);
            return AppSettingsHelper.SaveAppSettingsToFile("", appSettings);
        }

        private bool CanConvertDbData()
        {
            // The conversion command is enabled only when server, database name, login and
            // password are all non-empty.
            if (string.IsNullOrEmpty(DatabaseServer)||string.IsNullOrEmpty(DatabaseName)
                ||string.IsNullOrEmpty(DatabaseLogin)||string.IsNullOrEmpty(Password))
            {
                return false;
            }
            return true;
        }

        private void OnConvertDbData()
        {
            // Does nothing unless ConvertFromDb is selected. The edited connection string is saved
            // before the confirmation prompt, so answering No still leaves it written. A failed
            // save shows the failure message and skips the prompt.
            if (!ConvertFromDb)
            {
                return;
            }
            string caption = StringsHelper.LoadLocalizedString("SOLLETIXInLine_MBAttention", CurrentCulture);
            if (!SaveConnectionStrings())
            {
                DialogService.ShowMessageBox(caption, StringsHelper.LoadLocalizedString("SOLLETIXInLine_DataConversionFailed", CurrentCulture), MessageBoxButtonsType.OK, MessageBoxIconType.Information);
                return;
            }
            string message = StringsHelper.LoadLocalizedString("SOLLETIXInLine_OverrideWarning", CurrentCulture);
            DialogResultType result = DialogService.ShowMessageBox(caption, message, MessageBoxButtonsType.YesNo, MessageBoxIconType.Warning);
            if (result == DialogResultType.No)
            {
                //Do not convert
                return;
            }
            // All four conversions run, and any one that fails makes the reported outcome a failure.
            message = StringsHelper.LoadLocalizedString("SOLLETIXInLine_DataConversionSuccess", CurrentCulture);
            if (!ConvertPlcMgrConfigurationsFromDb() | !ConvertDestinationsFromDbToFiles()
                | !ConvertNotificationsFromDbToFiles() | !ConvertSmtpSettingsFromDbToFile())
            {
                message = StringsHelper.LoadLocalizedString("SOLLETIXInLine_DataConversionFailed", CurrentCulture);
            }
            DialogService.ShowMessageBox(caption, message, MessageBoxButtonsType.OK, MessageBoxIconType.Information);
        }

        private bool CanSave()
        {
            // Saving is never disabled.
            return true;
        }

        private void OnSave()
        {
            SaveAppSettings();
        }
        #endregion Private Methods
        #region Public Functions
        public void SaveAppSettings()
        {
            // Each of the four saves runs even if an earlier one fails. The success message
            // appears only when all four return true.
            bool eventBusSaved = SaveEventBusConfiguration();
            bool wcfSaved = SaveWCFConfiguration();
            bool licenseOptionsSaved = LicenseOptionsHelper.SetLicenseServerOptions(LocalLicense, LocalLicenseServerSpec);
            bool inlineSettingsSaved = SaveInlineSettings(false);

            string title = StringsHelper.LoadLocalizedString("SOLLETIXInLine_MBAttention", CurrentCulture);
            string message = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Msg_SaveAppSettingsFailed", CurrentCulture);
            if (eventBusSaved && wcfSaved && licenseOptionsSaved && inlineSettingsSaved) 
            {
                message = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Msg_SaveAppSettingsSuccess", CurrentCulture);
            }

            // Posted whatever the outcome, and before the message box is shown.
            PostMediatorMessage(MediatorMessages.ApplicationSettingsSaved, null);
            DialogService.ShowMessageBox(title, message, MessageBoxButtonsType.OK, MessageBoxIconType.Information);
        }
        #endregion Public Functions

        private bool ConvertPlcMgrConfigurationsFromDb()
        {
            // Every conversion starts with this check, so nothing is read from the database while
            // no connection string is stored.
            if (string.IsNullOrEmpty(DefaultConnectionString)) return false;
            ConfigFieldCollection allFields = ConfigDataServices.GetConfigForComponentDB("PLCMANAGER");
            if (allFields == null) return false;
            // The ServerID label is matched ignoring case. When it is absent, a ServerID field
            // taken from the PLC manager's current OPC server is added before saving. The reload
            // message is posted only after a successful save.
            var field = allFields.FirstOrDefault(i => i.Label.ToLower() == "serverid");
            if (field == null)
            {
                field = new ConfigField();
                field.Label = "ServerID";
                field.Value = PlcManagerConfigViewModel.Instance().CurrentOpcServer;
                field.DataType = "String";
                allFields.Add(field);
            }
            bool ret = ConfigDataServices.SaveConfigToXML("PLCMANAGER", allFields, "");
            if (ret) PostMediatorMessage(MediatorMessages.ReLoadPlcManagerConfiguration, null);
            return ret;
        }

        private bool ConvertNotificationsFromDbToFiles()
        {
            if (string.IsNullOrEmpty(DefaultConnectionString)) return false;
            string dirNotifications = ApplicationSetting.GetNotificationFilesDir();
            var allNotifications = NotificationDataServices.GetAllNotifications();
            string strFile;
            foreach (var notif in allNotifications)
            {
                // Each notification goes to its own file named after it, e.g. one named Alarm1
                // goes to Alarm1.xml in the notification files directory.
                strFile = notif.Name + ".xml";
                strFile = Path.Combine(dirNotifications, strFile);
                WAIASXMLHelper.Save<Notification>(notif, strFile);
            }
            return true;
        }

        private bool ConvertDestinationsFromDbToFiles()
        {
            if (string.IsNullOrEmpty(DefaultConnectionString)) return false;
            NotificationAddressBook addressbook = new NotificationAddressBook();
            var allDests = NotificationDataServices.GetAllUserDestinations();
            // Only UserDestination entries are kept. They are saved together with all PLC
            // destinations and notification groups in a single address book file, and the result
            // is that save's return value.
            foreach (var dest in allDests)
            {
                if (dest is UserDestination)
                {
                    addressbook.UserDestination.Add(dest as UserDestination);
                }
            }
            addressbook.PlcDestination = NotificationDataServices.GetAllPLCDestinations();
            addressbook.Groups = NotificationDataServices.GetNotificationGroups();
            string strFile = Path.Combine(ApplicationSetting.GetNotificationManagerDir(), "NotificationAddressBook.xml");
            return WAIASXMLHelper.Save<NotificationAddressBook>(addressbook, strFile);
        }

        private bool ConvertSmtpSettingsFromDbToFile()
        {
            if (string.IsNullOrEmpty(DefaultConnectionString)) return false;
            var smtpconfs = NotificationDataServices.GetSmtpClientConfigRecords();
            // Only the first SMTP record is written, and true is returned right after it; with no
            // records the result is false.
            foreach (var conf in smtpconfs)
            {
                string strFile = Path.Combine(ApplicationSetting.GetSmtpClientDir(), "SmtpConfig.xml");
                WAIASXMLHelper.Save<SmtpConfig>(conf, strFile);
                return true;
            }
            return false;
        }
    }
}
