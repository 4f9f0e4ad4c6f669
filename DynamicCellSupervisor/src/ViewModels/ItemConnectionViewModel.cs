/*
 * Holds the display state of one connection indicator: a component name, a connection state, a
 * position and text styling. Values are copied from a DCSUIConnection or left at defaults (black
 * #FF000000, size 14, no bold, italic or underline). Every property setter stores its value and
 * then calls OnPropertyChanged with the property's name. Writing ComponentState first runs
 * SetStatus, which turns the state text into four mutually exclusive flags and notifies each of
 * them, and only then notifies ComponentState itself.
 */
using DCSUIComponent;

namespace DynamicCellSupervisor.ViewModels
{
    public class ItemConnectionViewModel : WAIASUIFramework.ViewModelBase
    {
        private string _componentName;
        private string _componentState;
        private int _originX;
        private int _originY;
        /// <summary>
        /// Default text color as an ARGB hex string, alpha first; the default constructor assigns
        /// the same value again, as it does for the font size.
        /// </summary>
        private string _colorCode = "#FF000000";
        private int _fontSize = 14;
        private bool _isBold;
        private bool _isItalic;
        private bool _isUnderline;

        public ItemConnectionViewModel()
        {
            Name = "ItemConnection";
            FontSize = 14;
            IsBold = false;
            IsItalic = false;
            IsUnderline = false;
            ColorCode = "#FF000000";
        }

        /// <summary>
        /// Copies each field from the connection item. With a null item the four status flags all
        /// stay false, because SetStatus only runs when ComponentState is set; a null state, by
        /// contrast, yields IsDisconnected.
        /// </summary>
        public ItemConnectionViewModel(DCSUIConnection item)
        {
            Name = "ItemConnection";
            if (item != null)
            {
                ComponentName = item.ComponentName;
                // Setting the state also sets the four status flags; a null ConnectionState shows
                // as disconnected.
                ComponentState = item.ConnectionState;
                OriginX = item.OriginX;
                OriginY = item.OriginY;
                ColorCode = item.TextColor;
                FontSize = item.FontSize;
                IsBold = item.Bold;
                IsItalic = item.Italic;
                IsUnderline = item.Underline;
            }
        }

        public string ComponentName
        {
            get { return _componentName; }
            set
            {
                _componentName = value;
                OnPropertyChanged("ComponentName");
            }
        }

        /// <summary>
        /// Raw state text. SetStatus runs before the ComponentState notification, so the four flags
        /// already hold their new values when that notification goes out.
        /// </summary>
        public string ComponentState
        {
            get { return _componentState; }
            set
            {
                _componentState = value;
                SetStatus(_componentState);
                OnPropertyChanged("ComponentState");
            }
        }

        /// <summary>
        /// Set only through SetStatus, which raises their notifications; these auto setters raise
        /// none, so assigning a flag directly sends no notification.
        /// </summary>
        public bool IsConnected { get; set; }
        public bool IsInitialized { get; set; }
        public bool IsError { get; set; }
        public bool IsDisconnected { get; set; }

        public int OriginX
        {
            get { return _originX; }
            set
            {
                _originX = value;
                OnPropertyChanged("OriginX");
            }
        }

        public int OriginY
        {
            get { return _originY; }
            set
            {
                _originY = value;
                OnPropertyChanged("OriginY");
            }
        }

        public string ColorCode
        {
            get { return _colorCode; }
            set
            {
                _colorCode = value;
                OnPropertyChanged("ColorCode");
            }
        }

        public int FontSize
        {
            get { return _fontSize; }
            set
            {
                _fontSize = value;
                OnPropertyChanged("FontSize");
            }
        }

        public bool IsBold
        {
            get { return _isBold; }
            set
            {
                _isBold = value;
                OnPropertyChanged("IsBold");
            }
        }

        public bool IsItalic
        {
            get { return _isItalic; }
            set
            {
                _isItalic = value;
                OnPropertyChanged("IsItalic");
            }
        }

        public bool IsUnderline
        {
            get { return _isUnderline; }
            set
            {
                _isUnderline = value;
                OnPropertyChanged("IsUnderline");
            }
        }

        /// <summary>
        /// Maps the state text to exactly one true flag. The match ignores case, so "connected" and
        /// "Connected" both select CONNECTED. Anything outside the three named states falls to
        /// default and marks the component disconnected: empty text, null, and text with
        /// surrounding spaces such as " ERROR", since nothing is trimmed.
        /// </summary>
        private void SetStatus(string state)
        {
            // The invariant culture keeps casing rules of the current culture out of the
            // comparison; a null state counts as empty.
            var status = (state ?? string.Empty).ToUpperInvariant();
            switch (status)
            {
                case "CONNECTED":
                    IsConnected = true;
                    IsInitialized = false;
                    IsError = false;
                    IsDisconnected = false;
                    break;
                case "INITIALIZED":
                    IsConnected = false;
                    IsInitialized = true;
                    IsError = false;
                    IsDisconnected = false;
                    break;
                case "ERROR":
                    IsConnected = false;
                    IsInitialized = false;
                    IsError = true;
                    IsDisconnected = false;
                    break;
                default:
                    IsConnected = false;
                    IsInitialized = false;
                    IsError = false;
                    IsDisconnected = true;
                    break;
            }
            // All four flags are notified every time, even those that kept their value, because
            // the switch may have cleared any of them.
            OnPropertyChanged("IsConnected");
            OnPropertyChanged("IsInitialized");
            OnPropertyChanged("IsError");
            OnPropertyChanged("IsDisconnected");
        }
    }
}
