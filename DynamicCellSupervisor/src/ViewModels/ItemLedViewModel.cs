/*
 * Drives an on/off indicator lamp with a caption, copied from a DCSUIItemLed. Setting Status picks
 * a circle image path, from OnColorCode when true or OffColorCode when false, and stores it in
 * ImageString, whose setter raises the notification; Status itself raises none. Both color codes
 * must be set before Status, or the lookup sees null and falls to the gray image. Caption styling
 * defaults to black text at size 14, plain.
 */
using DCSUIComponent;

namespace DynamicCellSupervisor.ViewModels
{
    public class ItemLedViewModel : WAIASUIFramework.ViewModelBase
    {
        private string _displayName;
        /// <summary>
        /// Starting image before any Status write. The default constructor later sets Status to
        /// false, which yields this same gray path, because #FF808080 has no case of its own in
        /// GetImagePath.
        /// </summary>
        private string _imageString = "/Images/GrayCircle16.png";
        /// <summary>
        /// With a null item, Status stays true and the image stays gray, since SetImageSource never
        /// runs.
        /// </summary>
        private bool _status = true;
        private int _originX;
        private int _originY;
        private bool _isBold;
        private bool _isItalic;
        private bool _isUnderline;
        private string _colorCode = "#FF000000";
        private int _fontSize = 14;
        private bool _hasTag;

        public ItemLedViewModel()
        {
            Name = "ItemLed";
            FontSize = 14;
            IsBold = false;
            IsItalic = false;
            IsUnderline = false;
            ColorCode = "#FF000000";
            // Set before Status below so that SetImageSource can read it. #FF008000 maps to the
            // green circle; #FF808080 matches no case and gives the gray one, which Status = false
            // then selects.
            OnColorCode = "#FF008000";
            OffColorCode = "#FF808080";
            HasTag = true;
            Status = false;
        }

        public ItemLedViewModel(DCSUIItemLed item)
        {
            Name = "ItemLed";
            if (item != null)
            {
                OnColorCode = item.OnColorCode;
                OffColorCode = item.OffColorCode;
                DisplayName = item.DisplayName;
                // Only the text "true", in any letter case, turns the lamp on; values such as "1",
                // "on" or " true" give off.
                Status = item.ItemValue.ToUpper() == "TRUE";
                OriginX = item.ItemOriginX;
                OriginY = item.ItemOriginY;
                ColorCode = item.TextColor;
                FontSize = item.FontSize;
                IsBold = item.Bold;
                IsItalic = item.Italic;
                IsUnderline = item.Underline;
                HasTag = item.HasTag;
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

        public string ImageString
        {
            get { return _imageString; }
            set
            {
                _imageString = value;
                OnPropertyChanged("ImageString");
            }
        }

        public bool Status
        {
            get { return _status; }
            set
            {
                _status = value;
                SetImageSource(_status);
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

        /// <summary>
        /// Read by SetImageSource at each Status write. Changing either one later does not refresh
        /// the image until Status is set again.
        /// </summary>
        public string OnColorCode { get; set; }
        public string OffColorCode { get; set; }

        public bool HasTag
        {
            get { return _hasTag; }
            set
            {
                _hasTag = value;
                OnPropertyChanged("HasTag");
            }
        }

        private void SetImageSource(bool status)
        {
            ImageString = status ? GetImagePath(OnColorCode) : GetImagePath(OffColorCode);
        }

        /// <summary>
        /// Accepts three spellings per color: a plain name, the text form "Color [Name]" and an
        /// ARGB hex string. Matching is exact and case-sensitive, so "green" or "#ff008000" falls
        /// to the gray circle, as do null and unknown colors. Example: OnColorCode "Red" with
        /// Status true yields /Images/RedCircle16.png.
        /// </summary>
        private string GetImagePath(string colorCode)
        {
            switch(colorCode)
            {
                case "Green":
                case "Color [Green]":
                case "#FF008000":
                    return "/Images/GreenCircle16.png";
                case "Orange":
                case "Color [Orange]":
                case "#FFFFA500":
                    return "/Images/OrangeCircle16.png";
                case "Red":
                case "Color [Red]":
                case "#FFFF0000":
                    return "/Images/RedCircle16.png";
                case "Yellow":
                case "Color [Yellow]":
                case "#FFFFFF00":
                    return "/Images/YellowCircle16.png";
                default :
                    return "/Images/GrayCircle16.png";
            }

        }
    }
}
