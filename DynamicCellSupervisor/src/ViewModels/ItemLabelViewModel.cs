/*
 * Holds a static text label's content, position, size and styling, copied from a DCSUILabel. Each
 * setter stores its value and calls OnPropertyChanged under its own name; nothing is derived or
 * validated. Defaults are black text (#FF000000) at size 14 with no bold, italic or underline.
 */
using DCSUIComponent;

namespace DynamicCellSupervisor.ViewModels
{
    public class ItemLabelViewModel : WAIASUIFramework.ViewModelBase
    {
        private string _displayName;
        private int _originX;
        private int _originY;
        private int _width;
        private int _height;
        /// <summary>
        /// ARGB hex with alpha first, so #FF000000 is opaque black. A label built from an item
        /// overwrites it with the item's TextColor, even when that value is null.
        /// </summary>
        private string _colorCode = "#FF000000";
        private int _fontSize = 14;
        private bool _isBold;
        private bool _isItalic;
        private bool _isUnderline;

        public ItemLabelViewModel()
        {
            Name = "ItemLabel";
        }

        /// <summary>
        /// Copies text, origin and styling from the item. Width and Height are not copied and stay
        /// 0, so the label has no size unless a caller sets one; a null item leaves every default
        /// in place.
        /// </summary>
        public ItemLabelViewModel(DCSUILabel item)
        {
            Name = "ItemLabel";
            if (item != null)
            {
                DisplayName = item.Text;
                OriginX = item.OriginX;
                OriginY = item.OriginY;
                ColorCode = item.TextColor;
                FontSize = item.FontSize;
                IsBold = item.Bold;
                IsItalic = item.Italic;
                IsUnderline = item.Underline;
            }
        }

        /// <summary>
        /// Text shown by the label, taken from the item's Text field.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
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

        /// <summary>
        /// Zero unless a caller sets it, since neither constructor assigns it.
        /// </summary>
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
    }
}
