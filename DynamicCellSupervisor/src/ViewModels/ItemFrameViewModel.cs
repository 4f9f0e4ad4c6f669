/*
 * Holds the visibility, color, position and size of a frame item copied from a DCSUIFrame, with
 * each setter calling OnPropertyChanged under the property's own name. Unlike the text item view
 * models, the color has no default and stays null until set.
 */
using DCSUIComponent;

namespace DynamicCellSupervisor.ViewModels
{
    public class ItemFrameViewModel : WAIASUIFramework.ViewModelBase
    {
        private bool _visible;
        private string _colorCode;
        private int _originX;
        private int _originY;
        private int _width;
        private int _height;

        public ItemFrameViewModel()
        {
            Name = "ItemFrame";
        }

        /// <summary>
        /// A null item leaves every value at its type default: hidden, zero position and size, and
        /// no color. The item's Color field feeds ColorCode.
        /// </summary>
        public ItemFrameViewModel(DCSUIFrame item)
        {
            Name = "ItemFrame";
            if(item != null)
            {
                Visible = item.Visible;
                ColorCode = item.Color;
                OriginX = item.OriginX;
                OriginY = item.OriginY;
                Width = item.Width;
                Height = item.Height;
            }
        }

        /// <summary>
        /// Defaults to false, so a frame built with the parameterless constructor starts hidden.
        /// </summary>
        public bool Visible
        {
            get { return _visible;}
            set
            {
                _visible = value;
                OnPropertyChanged("Visible");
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
    }
}
