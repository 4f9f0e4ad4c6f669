/*
 * Edits the PLC manager configuration: a list of named items, each with a data type and value,
 * plus the OPC server to use. Construction reads server names from OpcList.txt and loads the
 * "PLCMANAGER" config. The ServerID entry is kept out of the sorted ViewModelList and is used only
 * to choose the current server. The edit fields mirror the selected row. Add, Edit and Delete
 * change only the list and post the "updated" message. SaveConfigurations merges the list back
 * into ConfigItems, re-adds ServerID, writes the XML and posts the "saved" message. A reload
 * message rebuilds the list from the file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using WAIASApplicationLibrary;
using WAIASDataServiceLibrary;
using WAIASUIFramework;
using ObbeBex;
using LorvaNia.Utilities;

namespace LorvaNia.ViewModels
{
    public class PlcManagerConfigViewModel : ViewModelBase
    {
        private const int SavePlcConfigMessageToken = MediatorMessages.PlcManagerConfigurationUpdated;
        private const int LanguageChangedMessageToken = MediatorMessages.LanguageChanged;
        private const int SavePlcConfigEndedMessageToken = MediatorMessages.PlcManagerConfigurationSaved;
        private const int ResetPlcConfigMessageToken = MediatorMessages.ReLoadPlcManagerConfiguration;

        /// <summary>
        /// The constructor overwrites this field, so the newest instance becomes the one that
        /// Instance() returns. Instance() creates a new object only when none has been built yet.
        /// </summary>
        private static PlcManagerConfigViewModel _self;

        private ObservableCollection<ConfigItemViewModel> _vmlist = new ObservableCollection<ConfigItemViewModel>();
        private readonly List<string> _dataTypes = new List<string>();
        private List<string> _valueOptions = new List<string>();

        private string _itemName;
        private string _valueType;
        private string _itemValue;
        private string _defaultValue;
        /// <summary>
        /// -1 means that no value option is chosen.
        /// </summary>
        private int _selectedIndex = -1;
        private ConfigItemViewModel _selectedItem;
        private ObservableCollection<string> _opcServerList = new ObservableCollection<string>();
        private string _currentOpcServer;
        
        public static PlcManagerConfigViewModel Instance()
        {
            return _self ?? (_self = new PlcManagerConfigViewModel());
        }

        public ObservableCollection<ConfigItemViewModel> ViewModelList
        {
            get { return _vmlist; }
            set { _vmlist = value; OnPropertyChanged("ViewModelList"); }
        }

        public List<string> DataTypes
        {
            get { return _dataTypes; }
        }

        public ConfigFieldCollection ConfigItems { get; set; }

        public string ItemName 
        {
            get { return _itemName; }
            set { _itemName = value; OnPropertyChanged("ItemName"); }
        }

        public string ValueType {
            get { return _valueType; }
            set
            {
                _valueType = value;
                OnPropertyChanged("ValueType");

                // The comparison ignores case, so "BOOLEAN" and "Boolean" both fill in True/False.
                // SelectedIndex = 0 then sets ItemValue to "True". Any other type leaves
                // ValueOptions empty until RetrieveValueOptions refills it.
                if (_valueType.ToLower() == "boolean")
                {
                    ValueOptions.Clear();
                    ValueOptions.Add("True");
                    ValueOptions.Add("False");
                    SelectedIndex = 0;
                }
                else
                {
                    ValueOptions.Clear();
                }

                // ValueOptions is a plain List changed in place, so only these two derived
                // properties tell the view that the options changed.
                OnPropertyChanged("HasValueOptions");
                OnPropertyChanged("NoValueOptions");
            }
        }

        public string ItemValue
        {
            get { return _itemValue; }
            set { _itemValue = value; OnPropertyChanged("ItemValue"); }
        }

        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; OnPropertyChanged("DefaultValue"); }
        }

        public List<string> ValueOptions 
        {
            get { return _valueOptions; }
            set { _valueOptions = value; OnPropertyChanged("ValueOptions"); }
        }

        /// <summary>
        /// For a boolean item, any index other than 0, including -1 from a failed lookup, sets
        /// ItemValue to "False"; an item with its own options takes the chosen option's text.
        /// </summary>
        public int SelectedIndex 
        {
            get { return _selectedIndex; }
            set 
            { 
                _selectedIndex = value;
                OnPropertyChanged("SelectedIndex");

                // Example: a non-boolean item with options ["A","B"] and index 1 sets ItemValue to
                // "B".
                if (_valueType != null && _valueType.ToLower() != "boolean" &&
                    _selectedIndex >= 0 && _selectedIndex < ValueOptions.Count)
                {
                    ItemValue = ValueOptions[_selectedIndex];
                }
                else
                {
                    ItemValue = _selectedIndex == 0 ? "True" : "False";
                }
            }
        }

        public bool HasValueOptions
        {
            get { return ValueOptions != null && ValueOptions.Count > 0; }
        }

        public bool NoValueOptions
        {
            get { return !HasValueOptions; }
        }

        public ConfigItemViewModel SelectedCfgItem
        {
            get { return _selectedItem; }
            set 
            { 
                _selectedItem = value;
                OnPropertyChanged("SelectedCfgItem");

                // Selecting a row copies its fields into the edit fields, and clearing the
                // selection (null) resets them.
                PopulateCurrentItem(_selectedItem);
            }
        }

        public ObservableCollection<string> OpcServerList
        {
            get { return _opcServerList; }
            set { _opcServerList = value; OnPropertyChanged("OpcServerList"); }
        }

        public string CurrentOpcServer 
        {
            get { return _currentOpcServer; }
            set { _currentOpcServer = value; OnPropertyChanged("CurrentOpcServer"); }
        }
        
        public CultureInfo CurrentCulture { get; set; }
        public string Title { get; set; }
        public string OpcServerTitle { get; set; }
        public string Configuration { get; set; }
        public string CountTitle { get; set; }
        public string NameTitle { get; set; }
        public string DataTypeTitle { get; set; }
        public string ValueTitle { get; set; }
        public string AddConfiguration { get; set; }
        public string Save { get; set; }
        public string DeleteTitle { get; set; }
        public string UpdateTitle { get; set; }

        public RelayCommand AddCommand { get; set; }
        public RelayCommand EditCommand { get; set; }
        public RelayCommand DeleteCommand { get; set; }
        public RelayCommand SaveCommand { get; set; }

        public PlcManagerConfigViewModel() : base(AsMediator.Instance)
        {
            _self = this;

            // Only the two ids handled in OnMediatorMessageReceived are registered; this class
            // posts the other two ids but does not listen for them.
            MediatorRegister(LanguageChangedMessageToken);
            MediatorRegister(ResetPlcConfigMessageToken);

            var currentLanguageCode = Utility.GetLanguageCode();
            CurrentCulture = new CultureInfo(currentLanguageCode);

            LoadStrings();

            // Servers must be loaded before InitializeConfigurations, which looks up the saved
            // ServerID in OpcServerList. ValueType is set before SelectedIndex so that the index
            // setter already knows the type.
            InitializeOpcServers();
            InitializeDataTypes();
            ValueType = "STRING";
            SelectedIndex = 0;
            InitializeConfigurations();

            // The CanExecute delegates enable Add and Edit only while ItemName is non-empty, and
            // Edit and Delete only while a row is selected.
            AddCommand = new RelayCommand(p => OnAdd(), p => CanAdd());
            EditCommand = new RelayCommand(p => OnEdit(), p => CanEdit());
            DeleteCommand = new RelayCommand(p => OnDelete(), p => CanDelete());
            SaveCommand = new RelayCommand(p => OnSave(), p => CanSave());
        }

        private void LoadStrings()
        {
            if (CurrentCulture == null) { return; }

            Title = StringsHelper.LoadLocalizedString("SOLLETIXInLine_PlcMgrConfig", CurrentCulture);
            Configuration = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Configuration", CurrentCulture);
            CountTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Count", CurrentCulture);
            NameTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_PlcMgrConfig_Label", CurrentCulture);
            DataTypeTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_PlcMgrConfig_DataType", CurrentCulture);
            ValueTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_PlcMgrConfig_Value", CurrentCulture);
            AddConfiguration = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Add", CurrentCulture);
            Save = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Save", CurrentCulture);
            DeleteTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Delete", CurrentCulture);
            UpdateTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_Update", CurrentCulture);
            OpcServerTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_OpcServerName", CurrentCulture);
            
            OnPropertyChanged("Title");
            OnPropertyChanged("Configuration");
            OnPropertyChanged("CountTitle");
            OnPropertyChanged("NameTitle");
            OnPropertyChanged("DataTypeTitle");
            OnPropertyChanged("ValueTitle");
            OnPropertyChanged("EditableTitle");
            OnPropertyChanged("AddConfiguration");
            OnPropertyChanged("Save");
            OnPropertyChanged("DeleteTitle");
            OnPropertyChanged("UpdateTitle");
            OnPropertyChanged("OpcServerTitle");
        }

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
            else if (message.MessageID == ResetPlcConfigMessageToken)
            {
                ReloadConfigurations();
            }
        }

        /// <summary>
        /// The names are upper case to match the ValueType strings that the load methods build with
        /// ToUpper.
        /// </summary>
        private void InitializeDataTypes() 
        {
            _dataTypes.Clear();
            _dataTypes.Add("BOOLEAN");
            _dataTypes.Add("CHAR");
            _dataTypes.Add("DOUBLE");
            _dataTypes.Add("INTEGER");
            _dataTypes.Add("STRING");
        }

        private void InitializeOpcServers()
        {
            var opcTemplateFileName = Path.Combine(ApplicationSetting.GetUtilitiesDir(), "OpcList.txt");
            // If the file is missing, OpcServerList stays empty and CurrentOpcServer stays null.
            if (!File.Exists(opcTemplateFileName))
            {
                return;
            }
            var file = new StreamReader(opcTemplateFileName);
            string line;
            while ((line = file.ReadLine()) != null)
            {
                // Only lines with exactly four comma-separated fields count, and their first field
                // is taken as the server name; for example, "A,b,c,d" adds "A" and "A,b,c" is
                // skipped.
                string[] parts = line.Split(',');
                if (parts.Length == 4)
                {
                     OpcServerList.Add(parts[0]);
                }
            }
            file.Close();
            if (OpcServerList.Count > 0)
            {
                // The first server is the default until a saved ServerID that appears in the list
                // replaces it.
                CurrentOpcServer = OpcServerList[0];
            }
        }

        /// <summary>
        /// Setting ValueType after ItemValue can overwrite the value, and RetrieveValueOptions then
        /// restores it. For a boolean item holding "False", the steps are: ItemValue becomes
        /// "False", the ValueType setter sets index 0 and ItemValue "True", and the lookup finds
        /// index 1, which sets "False" again.
        /// </summary>
        private void PopulateCurrentItem(ConfigItemViewModel current)
        {
            if (current != null)
            {
                ItemName = current.ItemName;
                ItemValue = current.ItemValue;
                ValueType = current.ValueType;
                DefaultValue = current.DefaultValue;
                RetrieveValueOptions(current);
            }
            else
            {
                ItemName = string.Empty;
                ItemValue = string.Empty;
                ValueType = "STRING";
                DefaultValue = string.Empty;
                // The "STRING" assignment above already empties the options; this clear also
                // covers a list that was already empty.
                ValueOptions.Clear();
            }

            OnPropertyChanged("HasValueOptions");
            OnPropertyChanged("NoValueOptions");
        }

        private void InitializeConfigurations()
        {
            string opcName = string.Empty;

            ConfigItems = ConfigDataServices.GetConfigFromXML("PLCMANAGER");
            // The ServerID label is matched without regard to case.
            var currentServer = ConfigItems.FirstOrDefault(i => i.Label.ToLower() == "serverid");
            if (currentServer != null) { opcName = currentServer.Value; }

            if (!string.IsNullOrEmpty(opcName))
            {
                // A saved server that is not in OpcList.txt is ignored, and the first listed
                // server stays current.
                var itemIndex = OpcServerList.IndexOf(opcName);
                if (itemIndex != -1)
                {
                    CurrentOpcServer = opcName;
                }
            }

            var orderlist = new List<ConfigItemViewModel>();
            var indexer = 0;
            foreach (var item in ConfigItems)
            {
                // ServerID never becomes an editable row; SaveConfigurations adds it back from
                // CurrentOpcServer.
                if (item == null || item.Label.ToLower() == "serverid") continue;

                // Counts run from 1 in file order; after the sort, the rows keep these numbers
                // until ResetCount renumbers them.
                indexer += 1;
                var cfgvm = new ConfigItemViewModel(indexer)
                {
                    ItemName = item.Label,
                    ItemValue = item.Value,
                    DisplayName = item.Label,
                    ValueType = item.ValueDataType.AsString().ToUpper(),
                    DefaultValue = item.DefaultValue,
                    ValueOptions = item.ValueOptions
                };
                orderlist.Add(cfgvm);
            }
            var comparer = new ConfigItemVmComparer();
            orderlist.Sort(comparer);
            // The existing collection is cleared and refilled rather than replaced, so bindings to
            // this same object keep working.
            ViewModelList.Clear();
            foreach (var vm in orderlist)
            {
                ViewModelList.Add(vm);
            }

            // A null selection empties the edit fields through PopulateCurrentItem.
            SelectedCfgItem = null;
        }

        protected void RetrieveValueOptions(ConfigItemViewModel item)
        {
            if (item == null) { return; }
            ValueOptions.Clear();

            // A boolean value is matched without regard to case. A value that is neither true nor
            // false gives -1, and the SelectedIndex setter then writes "False".
            if (item.ValueType.ToLower() == "boolean")
            {
                ValueOptions.Add("True");
                ValueOptions.Add("False");
                SelectedIndex = ValueOptions.FindIndex(a => a.ToLower() == item.ItemValue.ToLower());
                return;
            }

            // For other types, only an exact, case-sensitive match moves SelectedIndex. If options
            // repeat, the last match wins. No match leaves SelectedIndex and ItemValue as they
            // were.
            if (item.ValueOptions == null) { return; }
            var index = 0;
            foreach(var value in item.ValueOptions)
            {
                ValueOptions.Add(value);
                if (value == item.ItemValue)
                {
                    SelectedIndex = index;
                }
                index += 1;
            }
        }

        /// <summary>
        /// This does the same rebuild as InitializeConfigurations but skips the ServerID lookup, so
        /// CurrentOpcServer keeps its current value and unsaved list edits are lost.
        /// </summary>
        private void ReloadConfigurations()
        {
            ConfigItems = ConfigDataServices.GetConfigFromXML("PLCMANAGER");
            var orderlist = new List<ConfigItemViewModel>();
            var indexer = 0;
            foreach (var item in ConfigItems)
            {
                if (item == null || item.Label.ToLower() == "serverid") continue;

                indexer += 1;
                var cfgvm = new ConfigItemViewModel(indexer)
                {
                    ItemName = item.Label,
                    ItemValue = item.Value,
                    DisplayName = item.Label,
                    ValueType = item.ValueDataType.AsString().ToUpper(),
                    DefaultValue = item.DefaultValue,
                    ValueOptions = item.ValueOptions
                };
                orderlist.Add(cfgvm);
            }
            var comparer = new ConfigItemVmComparer();
            orderlist.Sort(comparer);
            ViewModelList.Clear();
            foreach (var vm in orderlist)
            {
                ViewModelList.Add(vm);
            }
            SelectedCfgItem = null;
        }

        private bool CanEdit()
        {
            return (SelectedCfgItem != null && !string.IsNullOrEmpty(ItemName));
        }

        private void OnEdit()
        {
            if (SelectedCfgItem == null) { return; }

            // if a change was made to the item name, make sure name does not exist.
            var oldName = SelectedCfgItem.ItemName;

            var index = ViewModelList.IndexOf(SelectedCfgItem);
            if (index != -1)
            {
                if (oldName != ItemName && FoundFromList(ItemName))
                {
                    ShowWarningMessage(ItemName);
                    return;
                }
                // Only the name, type and value are written back; DefaultValue, DisplayName, the
                // options and the sort position stay as they were.
                ViewModelList[index].ItemName = ItemName;
                ViewModelList[index].ValueType = ValueType;
                ViewModelList[index].ItemValue = ItemValue;
                // The "updated" message lets the main view model mark the PLC tab dirty.
                PostMediatorMessage(SavePlcConfigMessageToken, null);
            }
        }

        private bool CanDelete()
        {
            return SelectedCfgItem != null;
        }

        private void OnDelete()
        {
            if (SelectedCfgItem == null) { return; }

            var index = ViewModelList.IndexOf(SelectedCfgItem);
            if (index != -1)
            {
                var itemName = ViewModelList[index].ItemName;
                var mbTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_MBAttention", CurrentCulture);
                var message = string.Format(StringsHelper.LoadLocalizedString("SOLLETIXInLine_DeleteConfirmation", CurrentCulture), itemName);
                var dlgResult = DialogService.ShowMessageBox(mbTitle, message, MessageBoxButtonsType.YesNo, MessageBoxIconType.Warning);
                if (dlgResult == DialogResultType.Yes)
                {
                    // The index is looked up again after the dialog, and nothing is removed if the
                    // row is no longer in the list.
                    var removeIndex = ViewModelList.IndexOf(SelectedCfgItem);
                    if (removeIndex != -1)
                    {
                        ViewModelList.RemoveAt(removeIndex);
                        ResetCount();
                        // The selection moves to the row that took the removed row's place, or to
                        // null if the last row was removed. Example: with 3 rows, deleting index 2
                        // leaves 2 rows, so nothing is selected.
                        SelectedCfgItem = removeIndex < ViewModelList.Count ? ViewModelList[removeIndex] : null;
                        PostMediatorMessage(SavePlcConfigMessageToken, null);
                    }
                }
            }
        }

        /// <summary>
        /// Rows are numbered 1..n in their current order, which fills the gaps left by deletions
        /// and the provisional counts from OnAdd.
        /// </summary>
        private void ResetCount()
        {
            var indexer = 1;
            foreach (var item in ViewModelList)
            {
                item.Count = indexer.ToString();
                indexer++;
            }
            OnPropertyChanged("ViewModelList");
        }

        private bool CanSave()
        {
            return true;
        }

        private void OnSave()
        {
            const MessageBoxButtonsType mBoxBtns = MessageBoxButtonsType.YesNo;
            const MessageBoxIconType mBoxIconType = MessageBoxIconType.Warning;
            var title = StringsHelper.LoadLocalizedString("SOLLETIXInLine_MBAttention", CurrentCulture);
            var message = StringsHelper.LoadLocalizedString("SOLLETIXInLine_SaveConfirmation", CurrentCulture);
            var dlgrslt = DialogService.ShowMessageBox(title, message, mBoxBtns, mBoxIconType);

            if (dlgrslt == DialogResultType.Yes)
            {
                SaveConfigurations();
            }
        }

        /// <summary>
        /// Step one removes every stored label that has no row of the same exact name, and this
        /// always includes ServerID. A row renamed from "A" to "B" therefore drops "A" here and is
        /// added as a new "B" entry below.
        /// </summary>
        public void SaveConfigurations()
        {
            // first find items to remove from xml file.
            var untrackedlist = new List<string>();
            foreach (var citem in ConfigItems)
            {
                if (string.IsNullOrEmpty(citem.Label)) continue;
                var cfgItem = ViewModelList.FirstOrDefault(vm => vm.ItemName == citem.Label);
                if (cfgItem == null)
                {
                    untrackedlist.Add(citem.Label);
                }
            }
            foreach (var name in untrackedlist)
            {
                var removeItem = ConfigItems.FirstOrDefault(it => it.Label == name);
                if (removeItem != null)
                {
                    ConfigItems.Remove(removeItem);
                }
            }

            foreach (var vm in ViewModelList)
            {
                if (string.IsNullOrEmpty(vm.ItemName)) continue;
                // Labels are matched exactly and with case, so a row renamed only in case counts
                // as a new entry.
                var cfgv = ConfigItems.FirstOrDefault(it => it.Label == vm.ItemName);
                if (cfgv == null)
                {
                    // New entries, renamed ones among them, keep the item's DefaultValue and options.
                    ConfigItems.Add(new ConfigField { Label = vm.ItemName, Value = vm.ItemValue, DataType = vm.ValueType, DefaultValue = vm.DefaultValue, ValueOptions = vm.ValueOptions });
                }
                else
                {
                    // The label is matched on equality, so reassigning it changes nothing; only
                    // the type and value really change.
                    cfgv.Label = vm.ItemName;
                    cfgv.DataType = vm.ValueType;
                    cfgv.Value = vm.ItemValue;
                }
            }

            // re-arrange the order of config items in the screen.
            var orderlist = new List<ConfigItemViewModel>();
            foreach (var vm in ViewModelList)
            {
                orderlist.Add(vm);
            }
            var comparer = new ConfigItemVmComparer();
            orderlist.Sort(comparer);
            ViewModelList.Clear();
            foreach (var ivm in orderlist)
            {
                ViewModelList.Add(ivm);
            }

            ResetCount();

            var mbTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_MBAttention", CurrentCulture);
            var message = StringsHelper.LoadLocalizedString("SOLLETIXInLine_SaveConfigSuccess", CurrentCulture);

            // add opc server to list in xml
            var configlist = new ConfigFieldCollection();
            if (ConfigItems.Count > 0)
            {
                configlist.AddRange(ConfigItems);
            }
            var opcitem = configlist.FirstOrDefault(i => i.Label.ToLower() == "serverid");
            if (opcitem == null)
            {
                configlist.Add(new ConfigField { Label = "ServerID", Value = CurrentOpcServer, DataType = "String" });
            }
            else
            {
                opcitem.Value = CurrentOpcServer;
                opcitem.DataType = "String";
            }

            // The "saved" message is posted only on success, so after a failure the main view
            // model keeps the tab marked dirty.
            if (ConfigDataServices.SaveConfigToXML("PLCMANAGER", configlist, ""))
            {
                // let main view model know that user saved plc mgr
                PostMediatorMessage(SavePlcConfigEndedMessageToken, null);
                DialogService.ShowMessageBox(mbTitle, message, MessageBoxButtonsType.OK, MessageBoxIconType.Information);
                return;
            }

            mbTitle = StringsHelper.LoadLocalizedString("SOLLETIXInLine_MBError", CurrentCulture);
            message = StringsHelper.LoadLocalizedString("SOLLETIXInLine_SaveConfigFailed", CurrentCulture);
            DialogService.ShowMessageBox(mbTitle, message, MessageBoxButtonsType.OK, MessageBoxIconType.Error);
        }

        // create new item in list
        private bool CanAdd()
        {
            return !string.IsNullOrEmpty(ItemName);
        }

        private void OnAdd()
        {
            // Duplicate names are checked with case, but "serverid" is refused in any case, so
            // ServerID cannot become a row.
            if (FoundFromList(ItemName) || ItemName.ToLower() == "serverid")
            {
                ShowWarningMessage(ItemName);
                return;
            }

            // This count is provisional; ResetCount renumbers all rows after the sort.
            var count = ViewModelList.Count + 1;
            var vmNew = new ConfigItemViewModel(count)
            {
                ItemName = ItemName,
                DisplayName = ItemName,
                ValueType = ValueType,
                ItemValue = ItemValue
            };

            var alist = new List<ConfigItemViewModel>();
            foreach (var item in ViewModelList)
            {
                alist.Add(item);
            }
            alist.Add(vmNew);
            var comparer = new ConfigItemVmComparer();
            alist.Sort(comparer);
            ViewModelList.Clear();
            foreach (var vm in alist)
            {
                ViewModelList.Add(vm);
                // Names are unique, so exactly one row matches. Selecting it copies the row back
                // into the edit fields through PopulateCurrentItem.
                if (vm.ItemName == ItemName)
                {
                    SelectedCfgItem = vm;
                }
            }
            ResetCount();
            // Clearing ItemName disables Add and Edit until a new name is typed; when the list
            // holds only the new row, the name is kept.
            if (ViewModelList.Count > 1)
            {
                ItemName = string.Empty;
            }

            PostMediatorMessage(SavePlcConfigMessageToken, null);
        }

        private bool FoundFromList(string name)
        {
            // The comparison is exact and case-sensitive.
            return ViewModelList.Any(cfg => cfg.ItemName == name);
        }

        private void ShowWarningMessage(string name)
        {
            var title = StringsHelper.LoadLocalizedString("SOLLETIXInLine_MBWarning", CurrentCulture);
            var message = string.Format(StringsHelper.LoadLocalizedString("SOLLETIXInLine_NameUsed", CurrentCulture), name);
            DialogService.ShowMessageBox(title, message, MessageBoxButtonsType.OK, MessageBoxIconType.Information);
        }
    }
}
