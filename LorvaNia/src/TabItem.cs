/*
 * Models one tab as a view model with a display name and a content view model. Only the name
 * raises change notifications.
 */
using WAIASUIFramework;

namespace LorvaNia
{
    public class TabItem : ViewModelBase
    {
        private string _tabName;

        public string TabName
        {
            get {
                return _tabName;
            }

            set {
                _tabName = value;
                OnPropertyChanged("TabName");
            }
        }

        public ViewModelBase TabContent { get; set; }

        // constructor
        public TabItem()
        {
            _tabName = "New Tab";
        }

        /// <summary>
        /// The name is assigned to the field directly, so no change notification fires during
        /// construction.
        /// </summary>
        public TabItem(string name)
        {
            _tabName = name;
        }
    }
}
