/*
 * Holds a caption-only view of a data item. It takes a DCSUIItemTextBox, the same source type as
 * ItemTextAndBoxViewModel, but keeps just the caption text, origin and styling, not the value,
 * size or edit settings. Each setter stores its value and calls OnPropertyChanged under its own
 * name. Defaults are opaque black text (#FF000000) at size 14, plain.
 */
using WAIASUIFramework;
using DCSUIComponent;

namespace DynamicCellSupervisor.ViewModels
{
    public class ItemTextblockViewModel : WAIASUIFramework.ViewModelBase
    {
        private string _displayName;
        private int _originX;
        private int _originY;
        private string _colorCode = "#FF000000";
        private int _fontSize = 14;
        private bool _isBold;
        private bool _isItalic;
        private bool _isUnderline;

        /// <summary>
        /// Repeats the field initializer values; the result matches a fresh instance except that
        /// each setter has run once.
        /// </summary>
        public ItemTextblockViewModel()
        {
            Name = "ItemTextblock";
            FontSize = 14;
            IsBold = false;
            IsItalic = false;
            IsUnderline = false;
            ColorCode = "#FF000000";
        }

        /// <summary>
        /// Position comes from ItemOriginX and ItemOriginY, as in ItemTextAndBoxViewModel. A null
        /// item leaves the defaults, with DisplayName null and the origin at zero.
        /// </summary>
        public ItemTextblockViewModel(DCSUIItemTextBox item)
        {
            Name = "ItemTextblock";
            if (item != null)
            {
                DisplayName = item.DisplayName;
                OriginX = item.ItemOriginX;
                OriginY = item.ItemOriginY;
                ColorCode = item.TextColor;
                FontSize = item.FontSize;
                IsBold = item.Bold;
                IsItalic = item.Italic;
                IsUnderline = item.Underline;
            }
        }

        /// <summary>
        /// Caption text, taken from the item's DisplayName rather than its value.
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

        /// <summary>
        /// 14 unless the item supplies another value, which is copied without any range check.
        /// </summary>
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
