/*
 * Holds the position, size and Base64 text of an image item copied from a DCSUIImage, and decodes
 * that text into a WPF BitmapImage whenever ImageSource is read. Setting ImageString notifies both
 * ImageString and ImageSource, so anything reading the picture is told to read it again and gets a
 * fresh decode. A read goes from ImageSource to GetImage to ConvertStringToImage.
 */
using System;
using System.IO;
using System.Windows.Media.Imaging;
using DCSUIComponent;

namespace DynamicCellSupervisor.ViewModels
{
    public class ItemImageViewModel : WAIASUIFramework.ViewModelBase
    {
        private int _originX;
        private int _originY;
        private int _width;
        private int _height;
        private string _imageString;

        public ItemImageViewModel()
        {
            Name = "ItemImage";
        }

        public ItemImageViewModel(DCSUIImage item)
        {
            Name = "ItemImage";
            if (item != null)
            {
                OriginX = item.OriginX;
                OriginY = item.OriginY;
                Width = item.Width;
                Height = item.Height;
                // The item's ImageSource field is treated as Base64 text, not as a path, and is
                // stored in ImageString.
                ImageString = item.ImageSource;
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

        public string ImageString
        {
            get { return _imageString; }
            set
            {
                _imageString = value;
                OnPropertyChanged("ImageString");
                OnPropertyChanged("ImageSource");
            }
        }

        /// <summary>
        /// A new bitmap is decoded on every read. Changing ImageString raises a notification for
        /// this property too.
        /// </summary>
        public BitmapImage ImageSource
        {
            get { return GetImage(); }
        }

        /// <summary>
        /// Returns null for a null or empty string. It also returns null when decoding fails for
        /// any reason, such as text that is not valid Base64 or bytes that cannot be decoded, so a
        /// bad value shows as no image instead of throwing.
        /// </summary>
        private BitmapImage GetImage()
        {
            try
            {
                return !string.IsNullOrEmpty(ImageString)
                    ? ConvertStringToImage(ImageString)
                    : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private BitmapImage ConvertStringToImage(string data)
        {
            byte[] binaryData = Convert.FromBase64String(data);

            // BeginInit and EndInit bracket the assignment of StreamSource, as BitmapImage
            // requires for its initialization properties; any error raised here propagates to
            // GetImage, which catches it.
            var bi = new BitmapImage();
            bi.BeginInit();
            bi.StreamSource = new MemoryStream(binaryData);
            bi.EndInit();
            return bi;
        }
    }
}
