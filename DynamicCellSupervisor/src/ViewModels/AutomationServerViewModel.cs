/*
 * Mirrors the manager's component states, configuration items, PLC items and event names into four
 * bindable collections for display. The constructor fills them once through LoadData and then
 * starts a 500 ms DispatcherTimer whose ticks run UpdateUIStatus. Each pass locks the manager's
 * collection, walks it and matches view models by key, updating values in place or appending new
 * rows; rows are never removed. The manager's dictionaries and lists are the lock objects, so
 * other code writing them must lock the same instances for these reads to be excluded. With a null
 * manager both passes return at once and the collections stay empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Threading;
using WAIASUIFramework;
using WAIASDCSUIManager;

namespace DynamicCellSupervisor.ViewModels
{
    /// <summary>
    /// This class extends from ViewModelBase class and it includes business logic to handle data for CFG01 view. 
    /// </summary>
    public class AutomationServerViewModel : ViewModelBase
    {
        #region Local variables
        /// <summary>
        /// Created once in StartTimer and never stopped by this class, so refreshes continue for
        /// the life of the instance.
        /// </summary>
        private DispatcherTimer _timer;
        /// <summary>
        /// The source of every value shown here; it is only read from, never written to.
        /// </summary>
        private readonly DCSUIManager _uiManager;

        /// <summary>
        /// One row per manager component, matched on ComponentName during refreshes.
        /// </summary>
        private ObservableCollection<ItemConnectionViewModel> _components = new ObservableCollection<ItemConnectionViewModel>();

        private ObservableCollection<FixedItemViewModel> _vmPlcItems = new ObservableCollection<FixedItemViewModel>();

        private ObservableCollection<FixedItemViewModel> _vmCfgItems = new ObservableCollection<FixedItemViewModel>();

        private ObservableCollection<FixedItemViewModel> _vmEvents = new ObservableCollection<FixedItemViewModel>();
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of AutomationServerViewModel class
        /// </summary>
        public AutomationServerViewModel(DCSUIManager uiManager)
        {
            Name = "AutomationServerViewModel";
            _uiManager = uiManager;
            // LoadData runs before StartTimer, so the first tick finds existing rows and updates
            // them in place instead of adding duplicates.
            LoadData();
            StartTimer();
        }
        #endregion

        #region Bindable Properties
        /// <summary>
        /// Gets or sets the available components
        /// </summary>
        public ObservableCollection<ItemConnectionViewModel> AvailableComponents
        {
            get { return _components; }
            set
            {
                _components = value;
                OnPropertyChanged("AvailableComponents");
            }
        }

        /// <summary>
        /// Gets or sets the available items
        /// </summary>
        public ObservableCollection<FixedItemViewModel> AvailablePlcItems
        {
            get { return _vmPlcItems; }
            set
            {
                _vmPlcItems = value;
                OnPropertyChanged("AvailablePlcItems");
            }
        }

        /// <summary>
        /// Gets or sets the available items
        /// </summary>
        public ObservableCollection<FixedItemViewModel> AvailableCfgItems
        {
            get { return _vmCfgItems; }
            set
            {
                _vmCfgItems = value;
                OnPropertyChanged("AvailableCfgItems");
            }
        }

        /// <summary>
        /// Gets or sets the available items
        /// </summary>
        public ObservableCollection<FixedItemViewModel> AvailableEvents
        {
            get { return _vmEvents; }
            set
            {
                _vmEvents = value;
                OnPropertyChanged("AvailableEvents");
            }
        }
        #endregion

        #region Local Methods
        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher thread that created it, so the
        /// ObservableCollection changes in UpdateUIStatus happen on that thread rather than on a
        /// worker thread.
        /// </summary>
        private void StartTimer()
        {
            _timer = new DispatcherTimer
                     {
                         Interval = TimeSpan.FromMilliseconds(500)
                     };
            _timer.Tick += OnTimerTick;
            _timer.Start();
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Turning the timer off during the update and back on after it means the next tick is
            // counted from the end of this update, not from the previous tick.
            _timer.IsEnabled = false;
            UpdateUIStatus();
            _timer.IsEnabled = true;
        }

        /// <summary>
        /// Clears all four collections and rebuilds them from the manager's current contents, one
        /// view model per entry in enumeration order.
        /// </summary>
        private void LoadData()
        {
            if (_uiManager == null) return;
            AvailableComponents.Clear();
            AvailableCfgItems.Clear();
            AvailablePlcItems.Clear();
            AvailableEvents.Clear();

            // Holds the manager's own dictionary as the lock for the whole enumeration, so a
            // writer locking the same object cannot change it mid-loop.
            lock (_uiManager.AvailableComponents)
            {
                foreach (KeyValuePair<string, string> kvp in _uiManager.AvailableComponents)
                {
                    // The state is copied here exactly as stored; UpdateUIStatus upper-cases it,
                    // so a state "Connected" reads "CONNECTED" once the first tick runs, about 500
                    // ms later.
                    var newItem = new ItemConnectionViewModel() { Name = "Component", ComponentName = kvp.Key, ComponentState = kvp.Value };

                    AvailableComponents.Add(newItem);
                }
            }

            lock (_uiManager.AvailableCfgItems)
            {
                foreach (KeyValuePair<string, string> kvp in _uiManager.AvailableCfgItems)
                {
                    var newItem = new FixedItemViewModel { Name = "CFGItem", DisplayName = kvp.Key, ItemValue = kvp.Value };
                    AvailableCfgItems.Add(newItem);
                }
            }

            lock (_uiManager.AvailablePlcItems)
            {
                foreach (KeyValuePair<string, string> kvp in _uiManager.AvailablePlcItems)
                {
                    var newItem = new FixedItemViewModel { Name = "PLCItem", DisplayName = kvp.Key, ItemValue = kvp.Value };
                    AvailablePlcItems.Add(newItem);
                }
            }

            lock (_uiManager.AvailableEvents)
            {
                // Events carry only a name; no ItemValue is set for them.
                foreach (var eventName in _uiManager.AvailableEvents)
                {
                    var newItem = new FixedItemViewModel { Name = "Event", DisplayName = eventName };
                    AvailableEvents.Add(newItem);
                }
            }

        }

        /// <summary>
        /// Merges the manager's current contents into the existing collections: a row whose key
        /// matches has its value overwritten, and a key with no row gets a new row appended. Keys
        /// the manager no longer holds keep their last row and value.
        /// </summary>
        private void UpdateUIStatus()
        {
            if (_uiManager == null) return;

            lock (_uiManager.AvailableComponents)
            {

                foreach (KeyValuePair<string, string> kvp in _uiManager.AvailableComponents)
                {
                    // FirstOrDefault returns the first row with that name, so if two rows share a
                    // ComponentName only the first is updated.
                    ItemConnectionViewModel foundItem = AvailableComponents.FirstOrDefault(i => i.ComponentName == kvp.Key);
                    if (foundItem == null)
                    {
                        // ToUpperInvariant throws if the manager holds a null state value for this
                        // component.
                        var newItem = new ItemConnectionViewModel { Name = "Component", ComponentName = kvp.Key, ComponentState = kvp.Value.ToUpperInvariant() };
                        AvailableComponents.Add(newItem);
                    }
                    else
                    {
                        foundItem.ComponentState = kvp.Value.ToUpperInvariant();
                    }
                }
            }

            lock (_uiManager.AvailableCfgItems)
            {
                foreach (KeyValuePair<string, string> kvp in _uiManager.AvailableCfgItems)
                {
                    // Configuration rows are matched on DisplayName, which LoadData fills from the
                    // dictionary key.
                    FixedItemViewModel foundItem = AvailableCfgItems.FirstOrDefault(i => i.DisplayName == kvp.Key);
                    if (foundItem == null)
                    {
                        var newItem = new FixedItemViewModel { Name = "CFGItem", DisplayName = kvp.Key, ItemValue = kvp.Value };
                        AvailableCfgItems.Add(newItem);
                    }
                    else
                    {
                        foundItem.ItemValue = kvp.Value;
                    }
                }
            }

            lock (_uiManager.AvailablePlcItems)
            {
                foreach (KeyValuePair<string, string> kvp in _uiManager.AvailablePlcItems)
                {
                    // PLC rows are matched the same way, on DisplayName against the dictionary
                    // key.
                    FixedItemViewModel foundItem = AvailablePlcItems.FirstOrDefault(i => i.DisplayName == kvp.Key);
                    if (foundItem == null)
                    {
                        var newItem = new FixedItemViewModel { Name = "PLCItem", DisplayName = kvp.Key, ItemValue = kvp.Value };
                        AvailablePlcItems.Add(newItem);
                    }
                    else
                    {
                        foundItem.ItemValue = kvp.Value;
                    }
                }
            }

            lock (_uiManager.AvailableEvents)
            {
                // Events have no value, so an existing row is left alone and only unseen names are
                // appended.
                foreach (var eventName in _uiManager.AvailableEvents)
                {
                    FixedItemViewModel foundItem = AvailableEvents.FirstOrDefault(i => i.DisplayName == eventName);
                    if (foundItem == null)
                    {
                        var newItem = new FixedItemViewModel { Name = "Event", DisplayName = eventName };
                        AvailableEvents.Add(newItem);
                    }
                }
            }

            // Raised every tick even when nothing changed, so bindings on these three properties
            // re-read the collection each time.
            OnPropertyChanged("AvailableComponents");
            OnPropertyChanged("AvailableCfgItems");
            OnPropertyChanged("AvailablePlcItems");
        }

        #endregion
    }
}
