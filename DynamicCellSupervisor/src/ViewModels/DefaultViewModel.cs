/*
 * Builds the bindable items of one configured tab from the manager: frames, labels, images, LEDs,
 * read-only and editable text boxes, checkboxes and connections. The constructor runs LoadData
 * once to create every item for CurrentTab. After a caller invokes StartTimer and sets
 * IsStateMachineStarted, a 500 ms tick refreshes values in place through GetSourceDataAndUpdateUI,
 * and only LEDs, read-only text boxes and connections are refreshed. Data goes back to the manager
 * only through SendUpdatedData, which gathers the editable text boxes and checkboxes under the
 * tab's LayoutName. UpdateEditableControls turns those same controls on or off together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using WAIASUIFramework;
using DCSUIComponent;
using WAIASDCSUIManager;

namespace DynamicCellSupervisor.ViewModels
{
    /// <summary>
    /// This class extends from ViewModelBase class and it includes business logic to handle data for DCS default tab 
    /// </summary>
    public class DefaultViewModel : ViewModelBase
    {
        #region Local variables
        /// <summary>
        /// Stays null until StartTimer is called; the constructor does not start it.
        /// </summary>
        private DispatcherTimer _timer;
        private readonly DCSUIManager _uiManager;
        private ObservableCollection<ItemLedViewModel> _vmItemLeds = new ObservableCollection<ItemLedViewModel>();
        private ObservableCollection<ItemTextblockViewModel> _vmItemTextblocks = new ObservableCollection<ItemTextblockViewModel>();
        private ObservableCollection<ItemCheckboxViewModel> _vmItemCheckboxs = new ObservableCollection<ItemCheckboxViewModel>();
        private ObservableCollection<ItemLabelViewModel> _labels = new ObservableCollection<ItemLabelViewModel>();
        private ObservableCollection<ItemFrameViewModel> _itemFrames = new ObservableCollection<ItemFrameViewModel>();
        private ObservableCollection<ItemImageViewModel> _itemImages = new ObservableCollection<ItemImageViewModel>();
        /// <summary>
        /// Text boxes whose source item is not editable; these are the ones the timer refreshes.
        /// </summary>
        private ObservableCollection<ItemTextAndBoxViewModel> _vmItemTextAndBoxs = new ObservableCollection<ItemTextAndBoxViewModel>();
        /// <summary>
        /// Text boxes whose source item is editable; their values are sent by SendUpdatedData and
        /// never overwritten by the timer.
        /// </summary>
        private ObservableCollection<ItemTextAndBoxViewModel> _vmItemEditableTextAndBoxs = new ObservableCollection<ItemTextAndBoxViewModel>();
        private ObservableCollection<ItemConnectionViewModel> _vmItemConnections = new ObservableCollection<ItemConnectionViewModel>();
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the DefaultViewModel class            
        /// </summary>
        public DefaultViewModel(DCSUIManager uiManager, DCSUITab tab)
        {
            Name = "DefaultViewModel";
            _uiManager = uiManager;
            CurrentTab = tab;
            // Starts false, so a tick that arrives before a caller sets this to true turns the
            // timer off and does nothing else.
            IsStateMachineStarted = false;
            // The only call that builds frames, labels, images and checkboxes; nothing here
            // rebuilds them later.
            LoadData();
        }
        #endregion


        #region Bindable Properties

        public DCSUITab CurrentTab { get; set; }
        /// <summary>
        /// Read through from CurrentTab on every get with no change notification, so a binding sees
        /// a new tab's image only if it re-reads the property.
        /// </summary>
        public string BackgroundImageFile
        {
            get
            {
                if (CurrentTab == null) return string.Empty;

                return CurrentTab.BackgroundImageFile;
            }

        }


        /// <summary>
        /// Gets or sets the available light bar leds
        /// </summary>
        public ObservableCollection<ItemLedViewModel> ViewModelItemLeds
        {
            get { return _vmItemLeds; }
            set
            {
                _vmItemLeds = value;
                OnPropertyChanged("ViewModelItemLeds");
            }
        }

        /// <summary>
        /// Gets or sets the available light bar textboxs
        /// </summary>
        public ObservableCollection<ItemTextblockViewModel> ViewModelItemTextblocks
        {
            get { return _vmItemTextblocks; }
            set
            {
                _vmItemTextblocks = value;
                OnPropertyChanged("ViewModelItemTextblocks");
            }
        }

        public ObservableCollection<ItemCheckboxViewModel> ViewModelItemCheckboxs
        {
            get { return _vmItemCheckboxs; }
            set
            {
                _vmItemCheckboxs = value;
                OnPropertyChanged("ViewModelItemCheckboxs");
            }
        }

        public ObservableCollection<ItemLabelViewModel> ViewModelItemLabels
        {
            get { return _labels; }
            set
            {
                _labels = value;
                OnPropertyChanged("ViewModelItemLabels");
            }
        }

        public ObservableCollection<ItemFrameViewModel> ViewModelItemFrames
        {
            get { return _itemFrames; }
            set
            {
                _itemFrames = value;
                OnPropertyChanged("ViewModelItemFrames");
            }
        }

        public ObservableCollection<ItemImageViewModel> ViewModelItemImages
        {
            get { return _itemImages; }
            set
            {
                _itemImages = value;
                OnPropertyChanged("ViewModelItemImages");
            }
        }

        public ObservableCollection<ItemTextAndBoxViewModel> ViewModelItemTextAndBoxs
        {
            get { return _vmItemTextAndBoxs; }
            set
            {
                _vmItemTextAndBoxs = value;
                OnPropertyChanged("ViewModelItemTextAndBoxs");
            }
        }

        public ObservableCollection<ItemTextAndBoxViewModel> ViewModelItemEditableTextAndBoxs
        {
            get { return _vmItemEditableTextAndBoxs; }
            set
            {
                _vmItemEditableTextAndBoxs = value;
                OnPropertyChanged("ViewModelItemEditableTextAndBoxs");
            }
        }

        public ObservableCollection<ItemConnectionViewModel> ViewModelItemConnections
        {
            get { return _vmItemConnections; }
            set
            {
                _vmItemConnections = value;
                OnPropertyChanged("ViewModelItemConnections");
            }
        }

        /// <summary>
        /// Gates the timer: each tick checks it first and stops refreshing when it is false.
        /// </summary>
        public bool IsStateMachineStarted { get; set; }
        #endregion

        #region Public methods

        /// <summary>
        /// Builds a new timer and attaches OnTimerTick to it; updates only happen on ticks where
        /// IsStateMachineStarted is true.
        /// </summary>
        public void StartTimer()
        {
            _timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(500)
            };
            _timer.Tick += OnTimerTick;
            _timer.Start();
        }

        #endregion

        #region Local methods
        private void OnTimerTick(object sender, EventArgs e)
        {
            // The timer is paused while the refresh runs and re-enabled only if the flag is still
            // set, so the next tick is counted from the end of the refresh.
            _timer.IsEnabled = false;
            if (IsStateMachineStarted)
            {
                GetSourceDataAndUpdateUI();
                _timer.IsEnabled = true;
            }
            else
            {
                // Leaves the timer disabled; nothing in this class turns it back on, so ticks stop
                // until a caller restarts timing.
                _timer.IsEnabled = false;
            }
        }

        /// <summary>
        /// Clears and refills each collection from the manager's per-tab lists in a fixed order;
        /// with no manager or tab every collection keeps its current contents.
        /// </summary>
        private void LoadData()
        {
            if (_uiManager == null || CurrentTab == null) return;

            List<DCSUIFrame> frameList = _uiManager.GetAvailableFramesForTab(CurrentTab);
            ViewModelItemFrames.Clear();
            foreach (var frame in frameList)
            {
                var item = new ItemFrameViewModel(frame) { Name = "Frame" };
                ViewModelItemFrames.Add(item);
            }

            List<DCSUILabel> labelList = _uiManager.GetAvailableLabelForTab(CurrentTab);
            ViewModelItemLabels.Clear();
            foreach (var label in labelList)
            {
                var item = new ItemLabelViewModel(label) { Name = "Label" };
                ViewModelItemLabels.Add(item);
            }

            List<DCSUIImage> imageList = _uiManager.GetAvailableImageForTab(CurrentTab);
            ViewModelItemImages.Clear();
            foreach (var image in imageList)
            {
                var item = new ItemImageViewModel(image) { Name = "Image" };
                ViewModelItemImages.Add(item);
            }

            List<DCSUIItemLed> ledList = _uiManager.GetAvailableItemLedsForTab(CurrentTab);
            ViewModelItemLeds.Clear();
            foreach (var led in ledList)
            {
                var item = new ItemLedViewModel(led) { Name = "Led" };
                ViewModelItemLeds.Add(item);
            }

            List<DCSUIItemTextBox> textboxList = _uiManager.GetAvailableItemTextboxsForTab(CurrentTab);
            ViewModelItemTextblocks.Clear();
            ViewModelItemTextAndBoxs.Clear();
            ViewModelItemEditableTextAndBoxs.Clear();
            foreach (var textbox in textboxList)
            {
                var item = new ItemTextAndBoxViewModel(textbox);
                // Each source text box goes into exactly one of the two text-and-box collections,
                // chosen by its IsEditable flag.
                if (textbox.IsEditable)
                {
                    ViewModelItemEditableTextAndBoxs.Add(item);
                }
                else
                {
                    ViewModelItemTextAndBoxs.Add(item);
                }
            }

            List<DCSUIItemCheckbox> checkboxList = _uiManager.GetAvailableItemCheckboxsForTab(CurrentTab);
            ViewModelItemCheckboxs.Clear();
            foreach (var checkbox in checkboxList)
            {
                var item = new ItemCheckboxViewModel(checkbox) { Name = "Checkbox" };
                ViewModelItemCheckboxs.Add(item);
            }

            List<DCSUIConnection> connectionList = _uiManager.GetAvailableConnectionForTab(CurrentTab);
            ViewModelItemConnections.Clear();
            foreach (var connection in connectionList)
            {
                var item = new ItemConnectionViewModel(connection) { Name = "Connection" };
                ViewModelItemConnections.Add(item);
            }
        }
        /// <summary>
        /// Clears and rebuilds the LED, read-only text box and connection collections from fresh
        /// manager lists, leaving every other collection untouched.
        /// </summary>
        private void GetSourceDataAndRecreatUI()
        {
            if (_uiManager == null) return;

            ViewModelItemLeds.Clear();
            ViewModelItemTextAndBoxs.Clear();
            ViewModelItemConnections.Clear();

            List<DCSUIItemLed> ledList = _uiManager.GetAvailableItemLedsForTab(CurrentTab);
            foreach (var led in ledList)
            {
                var item = new ItemLedViewModel(led) { Name = "Led" };
                ViewModelItemLeds.Add(item);
            }
            List<DCSUIItemTextBox> textboxList = _uiManager.GetAvailableItemTextboxsForTab(CurrentTab);
            foreach (var textbox in textboxList)
            {
                if (!textbox.IsEditable)
                {
                    var item = new ItemTextAndBoxViewModel(textbox);
                    ViewModelItemTextAndBoxs.Add(item);
                }
            }

            List<DCSUIConnection> connectionList = _uiManager.GetAvailableConnectionForTab(CurrentTab);
            foreach (var connection in connectionList)
            {
                var item = new ItemConnectionViewModel(connection) { Name = "Connection" };
                ViewModelItemConnections.Add(item);
            }
        }
        /// <summary>
        /// Updates existing view models in place by matching each one to a source item; source
        /// items with no matching view model are not added, and view models with no source keep
        /// their last value.
        /// </summary>
        private void GetSourceDataAndUpdateUI()
        {
            if (_uiManager == null) return;

            List<DCSUIItemLed> ledList = _uiManager.GetAvailableItemLedsForTab(CurrentTab);
            foreach (var led in ViewModelItemLeds)
            {
                foreach (var sourceLed in ledList)
                {
                    if (sourceLed.DisplayName == led.DisplayName)
                    {
                        // Only a case-insensitive "true" lights the LED: an ItemValue of "True"
                        // gives true, while "1" or "on" gives false.
                        led.Status = sourceLed.ItemValue.ToUpper() == "TRUE";
                        break;
                    }
                }
            }

            List<DCSUIItemTextBox> textboxList = _uiManager.GetAvailableItemTextboxsForTab(CurrentTab);
            foreach (var textbox in textboxList)
            {
                if (!textbox.IsEditable)
                {

                    // Read-only boxes are matched on ItemName against the source item's Name, and
                    // the first match takes the value.
                    foreach (var textAndBox in ViewModelItemTextAndBoxs)
                    {
                        if (textAndBox.ItemName == textbox.Name)
                        {
                            textAndBox.ItemValue = textbox.ItemValue;
                            break;
                        }
                    }
                }
            }

            List<DCSUIConnection> connectionList = _uiManager.GetAvailableConnectionForTab(CurrentTab);
            foreach (var connection in ViewModelItemConnections)
            {
                foreach (var sourceConnection in connectionList)
                {
                    // Connections are matched on ComponentName, and the source's ConnectionState
                    // is copied into ComponentState.
                    if (sourceConnection.ComponentName == connection.ComponentName)
                    {
                        connection.ComponentState = sourceConnection.ConnectionState;
                        break;
                    }
                }
            }
            // Raised on every refresh so bindings re-read these three collections even when no
            // value changed.
            OnPropertyChanged("ViewModelItemLeds");
            OnPropertyChanged("ViewModelItemTextAndBoxs");
            OnPropertyChanged("ViewModelItemConnections");
        }

        /// <summary>
        /// Collects name/value pairs from editable text boxes and all checkboxes into one
        /// dictionary and passes it to the manager with the tab's LayoutName.
        /// </summary>
        public void SendUpdatedData()
        {
            if (CurrentTab == null) return;

            Dictionary<string, string> editableItemList = new Dictionary<string, string>();
            foreach (var textandbox in ViewModelItemEditableTextAndBoxs)
            {
                if (textandbox.IsEditable)
                {
                    // Dictionary.Add throws ArgumentException when a key is already present, so
                    // two items sharing an ItemName, whether text boxes or checkboxes, stop the
                    // send.
                    editableItemList.Add(textandbox.ItemName, textandbox.ItemValue);
                }
            }
            foreach (var chk in ViewModelItemCheckboxs)
            {
                // bool.ToString gives "True" or "False", which the checkbox constructor reads back
                // as true and false through its upper-case comparison.
                editableItemList.Add(chk.ItemName, chk.Status.ToString());
            }
            // With no editable items the manager is not called at all.
            if (editableItemList.Count > 0)
            {
                _uiManager.UpdateEditableItems(editableItemList, CurrentTab.LayoutName);
            }
        }

        /// <summary>
        /// Sets IsEnabled on the same controls that SendUpdatedData reads, so a caller can lock
        /// them while values are sent.
        /// </summary>
        public void UpdateEditableControls(bool enable)
        {
            foreach (var textandbox in ViewModelItemEditableTextAndBoxs)
            {
                if (textandbox.IsEditable)
                {
                    textandbox.IsEnabled = enable;
                }
            }
            foreach (var chk in ViewModelItemCheckboxs)
            {
                chk.IsEnabled = enable;
            }
        }
        #endregion
    }
}
