/*
 * Holds one data item shown as a value box with an optional caption, copied from a
 * DCSUIItemTextBox: the item's name and value, caption text, position, size, styling and edit
 * settings. Each setter stores its value and calls OnPropertyChanged under its own name. Two
 * settings are derived once, at construction: IsEnabled copies IsEditable, and the item's
 * TextDirection decides both HasTag and IsVertical. The read-only Orientation string is computed
 * from IsVertical on each read.
 */
using DCSUIComponent;

namespace DynamicCellSupervisor.ViewModels
{
    public class ItemTextAndBoxViewModel : WAIASUIFramework.ViewModelBase
    {
        private string _itemName;
        private string _itemValue;
        private string _displayName;
        private int _originX;
        private int _originY;
        private bool _isBold;
        private bool _isItalic;
        private bool _isUnderline;
        private int _width;
        private int _height;
        private bool _isEditable;
        private bool _isEnabled;
        private bool _isVertical;
        private bool _hasTag;
        /// <summary>
        /// Default caption color, opaque black in ARGB hex; replaced by the item's TextColor when
        /// built from an item.
        /// </summary>
        private string _colorCode = "#FF000000";
        private int _fontSize = 14;

        /// <summary>
        /// Defaults give an enabled, horizontal box with a caption. IsEditable is left false, so
        /// the two flags do not match here as they do after the item constructor.
        /// </summary>
        public ItemTextAndBoxViewModel()
        {
            Name = "ItemTextAndBox";
            FontSize = 14;
            IsBold = false;
            IsItalic = false;
            IsUnderline = false;
            ColorCode = "#FF000000";
            IsEnabled = true;
            HasTag = true;
            IsVertical = false;
        }

        public ItemTextAndBoxViewModel(DCSUIItemTextBox item)
        {
            Name = "ItemTextAndBox";
            if (item != null)
            {
                // The item's Name goes to ItemName, since Name on this view model holds the fixed
                // type label "ItemTextAndBox".
                ItemName = item.Name;
                ItemValue = item.ItemValue;
                DisplayName = item.DisplayName;
                OriginX = item.ItemOriginX;
                OriginY = item.ItemOriginY;
                Width = item.Width;
                Height = item.Height;
                ColorCode = item.TextColor;
                FontSize = item.FontSize;
                IsBold = item.Bold;
                IsItalic = item.Italic;
                IsUnderline = item.Underline;
                IsEditable = item.IsEditable;
                // Reads the property just set, so enabling follows edit rights and a read-only
                // item also comes out disabled. Later changes to IsEditable do not update
                // IsEnabled.
                IsEnabled = IsEditable;
                // Orientation.NoTag means no caption tag. Any other direction shows one.
                HasTag = item.TextDirection != DCSUIComponent.Orientation.NoTag;
                // Fully qualified because, inside this class, the bare name Orientation means the
                // string property. Vertical gives HasTag true and IsVertical true; NoTag gives
                // both false; any other direction gives a horizontal box with a tag.
                IsVertical = item.TextDirection == DCSUIComponent.Orientation.Vertical;
            }
        }

        public string ItemName
        {
            get { return _itemName; }
            set
            {
                _itemName = value;
                OnPropertyChanged("ItemName");
            }
        }

        public string ItemValue
        {
            get { return _itemValue; }
            set
            {
                _itemValue = value;
                OnPropertyChanged("ItemValue");
            }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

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

        public int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                OnPropertyChanged("Width");
            }
        }

        public int Height
        {
            get { return _height; }
            set
            {
                _height = value;
                OnPropertyChanged("Height");
            }
        }

        public bool IsEditable
        {
            get { return _isEditable; }
            set
            {
                _isEditable = value;
                OnPropertyChanged("IsEditable");
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        public bool IsVertical
        {
            get { return _isVertical; }
            set
            {
                _isVertical = value;
                OnPropertyChanged("IsVertical");
            }
        }

        /// <summary>
        /// Computed from the backing field on each read: "Vertical" when IsVertical is true,
        /// otherwise "Horizontal". It has no setter and raises no notification of its own.
        /// </summary>
        public string Orientation
        {
            get { return _isVertical ? "Vertical" : "Horizontal"; }
        }

        /// <summary>
        /// False only for an item whose TextDirection is NoTag; the default constructor sets it
        /// true.
        /// </summary>
        public bool HasTag
        {
            get { return _hasTag; }
            set
            {
                _hasTag = value;
                OnPropertyChanged("HasTag");
            }
        }
    }
}
