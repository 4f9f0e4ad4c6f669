/*
 * Holds one checkbox's name, checked state, position and text styling for binding, copied from a
 * DCSUIItemCheckbox when one is given. The checked state is read from the item's UIData value if
 * present, otherwise from its own ItemValue, and DefaultViewModel later sends it back as "True" or
 * "False".
 */
using WAIASUIFramework;
using DCSUIComponent;

namespace DynamicCellSupervisor.ViewModels
{
    /// <summary>
    /// This class extends from ViewModelBase class and it includes business logic to handle checkbox item data 
    /// </summary>
    public class ItemCheckboxViewModel : ViewModelBase
    {
        private string _itemName;
        private string _displayName;
        /// <summary>
        /// Field initializers are the only values a checkbox keeps when the item constructor gets
        /// null: checked, black text, size 14 and disabled.
        /// </summary>
        private bool _status = true;
        private int _originX;
        private int _originY;
        private string _colorCode = "#FF000000";
        private int _fontSize = 14;
        private bool _isBold;
        private bool _isItalic;
        private bool _isUnderline;
        /// <summary>
        /// Defaults to false; only the constructors set it to true.
        /// </summary>
        private bool _isEnabled;
        /// <summary>
        /// Sets Name and repeats the styling defaults through the properties, so change
        /// notifications fire for each.
        /// </summary>
        public ItemCheckboxViewModel()
        {
            Name = "ItemCheckbox";
            FontSize = 14;
            IsBold = false;
            IsItalic = false;
            IsUnderline = false;
            ColorCode = "#FF000000";
            IsEnabled = true;
        }

        /// <summary>
        /// Does not set Name; DefaultViewModel sets it to "Checkbox" after construction.
        /// </summary>
        public ItemCheckboxViewModel(DCSUIItemCheckbox item)
        {
            if (item != null)
            {
                ItemName = item.Name;
                DisplayName = item.DisplayName;
                // A non-null UIData takes priority over the item's own ItemValue.
                string value = item.UIData == null ? item.ItemValue : item.UIData.ItemValue;
                // Only a case-insensitive "true" checks the box: "TRUE" or "true" gives true,
                // while "1" or "yes" gives false.
                Status = (value.ToUpper() == "TRUE");
                OriginX = item.ItemOriginX;
                OriginY = item.ItemOriginY;
                ColorCode = item.TextColor;
                FontSize = item.FontSize;
                IsBold = item.Bold;
                IsItalic = item.Italic;
                IsUnderline = item.Underline;
                IsEnabled = true;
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

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// The setter raises no change notification, so a binding does not pick up a value set from
        /// code.
        /// </summary>
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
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

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

    }
}
