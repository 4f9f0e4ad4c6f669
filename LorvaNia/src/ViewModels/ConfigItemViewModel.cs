/*
 * Holds one editable configuration item for data binding: its number as text, name, display name,
 * value type, current and default values, and a list of allowed options. Values of type CHAR are
 * cut to their first character whenever they are set. ConfigItemVmComparer orders items by
 * ItemName and places null items first.
 */
using System;
using System.Collections.Generic;

using WAIASUIFramework;

namespace LorvaNia.ViewModels
{
    public class ConfigItemViewModel : ViewModelBase
    {
        #region Public Properties
        private string _count;
        public string Count
        {
            get { return _count; }
            set { _count = value;  OnPropertyChanged("Count"); }
        }

        private string _itemName;
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value;  OnPropertyChanged("ItemName"); }
        }

        private string _displayName;
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value;  OnPropertyChanged("DisplayName"); }
        }

        private string _valueType;
        public string ValueType
        {
            get { return _valueType; }
            set { _valueType = value;  OnPropertyChanged("ValueType"); }
        }

        private string _itemValue;
        public string ItemValue
        {
            get { return _itemValue; }
            set 
            {
                _itemValue = value;
                // ValueType is upper-cased, so the type test ignores case; e.g. type "char" with
                // value "XYZ" stores "X". Null or empty values are kept as given.
                if (ValueType.ToUpper() == "CHAR" && !string.IsNullOrEmpty(_itemValue))
                {
                    _itemValue = _itemValue.Substring(0, 1);
                }
                OnPropertyChanged("ItemValue"); 
            }
        }

        private string _defaultValue;
        public string DefaultValue
        {
            get { return _defaultValue; }
            set 
            {
                _defaultValue = value;
                if (ValueType.ToUpper() == "CHAR" && !string.IsNullOrEmpty(_defaultValue))
                {
                    _defaultValue = _defaultValue.Substring(0, 1);
                }
                OnPropertyChanged("DefaultValue"); 
            }
        }

        private List<string> _valueOptions = new List<string>();
        public List<string> ValueOptions
        {
            get { return _valueOptions; }
            set { _valueOptions = value; OnPropertyChanged("ValueOptions"); }
        }
        #endregion Public Properties
        #region Constructors
        public ConfigItemViewModel(int num)
        {
            // Count holds the number as text, e.g. 3 becomes "3". ValueType starts as STRING, so
            // values are not truncated until it becomes CHAR.
            Count = num.ToString();
            ValueType = "STRING";
        }
        #endregion Constructors
    }

    public class ConfigItemVmComparer : IComparer<ConfigItemViewModel>
    {
        #region IComparer<ConfigItemViewModel> Members
        public int Compare(ConfigItemViewModel x, ConfigItemViewModel y)
        {
            // Null sorts before any item. Two items compare by ItemName using the
            // culture-sensitive string comparison.
            if (x == null && y == null) return 0;
            if (x == null) return -1;
            if (y == null) return 1;

            return x.ItemName.CompareTo(y.ItemName);
        }
        #endregion IComparer<ConfigItemViewModel> Members
    }
}
