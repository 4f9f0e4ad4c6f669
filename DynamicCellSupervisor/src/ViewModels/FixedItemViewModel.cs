using WAIASUIFramework;

namespace DynamicCellSupervisor.ViewModels
{
    /// <summary>
    /// This class extends from ViewModelBase class and it includes business logic related to a fixed item.
    /// </summary>
    public class FixedItemViewModel : ViewModelBase
    {
        #region Local variables
        private string _displayName;

        private string _itemValue;

        private bool _status;

        private string _imageString;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of FixedItemViewModel class
        /// </summary>
        public FixedItemViewModel()
        {
            // Setting the property rather than the field runs SetImageSource, so ImageString
            // starts as the gray image instead of null.
            Status = false;
        }
        #endregion


        #region Bindable Properties
        /// <summary>
        /// Gets or sets the item display name
        /// </summary>
        public string DisplayName
        {

            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }


        }

        public string ItemValue
        {
            get
            {
                return _itemValue;
            }
            set
            {
                _itemValue = value;
                OnPropertyChanged("ItemValue");

            }
        }
        /// <summary>
        /// Gets or sets the item status
        /// </summary>
        public bool Status
        {

            get { return _status; }
            // Raises no change notification for Status itself, only for ImageString through
            // SetImageSource. Bindings to Status are not refreshed by this setter.
            set
            {
                _status = value;
                SetImageSource(_status);
            }

        }
        /// <summary>
        /// Gets or sets the image path to show for the current status
        /// </summary>
        public string ImageString
        {
            get { return _imageString; }
            set
            {
                _imageString = value;
                OnPropertyChanged("ImageString");
            }
        }
        #endregion

        #region Methods
        private void SetImageSource(bool status)
        {
            // true maps to the green image and false to the gray one. These are
            // application-relative resource paths.
            ImageString = status ? "/Images/GreenCircle16.png" : "/Images/GrayCircle16.png";
        }
        #endregion
    }
}
