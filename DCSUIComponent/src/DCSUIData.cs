using System;
using System.Linq;
using System.Xml;

namespace DCSUIComponent
{
    /// <summary>
    /// UI Data
    /// </summary>
    public class DCSUIData : IXmlPresistStorage
    {
        #region member variables
        /// <summary>
        /// Source type (internal representation of string)
        /// </summary>
        UIDataType _sourceType;

        /// <summary>
        /// Source type as string property value
        /// </summary>
        string     _strSourceType = "Unknown";

        /// <summary>
        /// Name attribute (rw)
        /// </summary>
        string _name           = String.Empty;
        #endregion

        #region constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public DCSUIData()
        {
            // initialize default properties
            this.Id          = Guid.NewGuid();
            // Name keeps its field initialiser (empty) and DisplayName stays null here. The source
            // type stays Unknown, because the enum field defaults to its zero value and the string
            // field starts as "Unknown".
            this.DataType    = "STRING";          // string data type
            this.ItemValue   = String.Empty;      // empty string value
            this.IsEditable  = false;             // non-editable
            this.ParentName  = String.Empty;      // empty string value
        }

        /// <summary>
        /// Constructor with name and type
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="type">source type</param>
        public DCSUIData(string name, UIDataType type)
        {
            // generate a new id
            this.Id = Guid.NewGuid();

            // initialize property
            this._name = name;

            // initialize source type (also sets the string property)
            this.SourceType = type;

            // initialize default properties
            this.DisplayName = name;
            // The name given to the constructor also becomes DisplayName.
            this.DataType    = "STRING";          // string data type
            this.ItemValue   = String.Empty;      // empty string value
            this.IsEditable  = false;             // non-editable
            this.ParentName  = String.Empty;      // empty string value
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="data">source</param>
        public DCSUIData(DCSUIData data)
        {
            // copy all properties
            this.Id          = data.Id;
            // The source is dereferenced without a null check, unlike the other copy constructors.
            this._name       = data.Name;
            // Assigning through the SourceType setter also refreshes the string form, so both
            // representations stay in step.
            this.SourceType  = data.SourceType;
            this.DisplayName = data.DisplayName;
            this.DataType    = data.DataType;
            this.ItemValue   = data.ItemValue;
            this.IsEditable  = data.IsEditable;
            this.ParentName  = data.ParentName;
        }
        #endregion

        #region object properties
        /// <summary>
        /// Id (rw)
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Name (rw)
        /// </summary>
        public string Name 
        {
            get { return _name;  }
            set { _name = value; }
        }

        /// <summary>
        /// Source type (rw)
        /// </summary>
        public UIDataType SourceType
        {
            get
            {
                return _sourceType;
            }
            // The setter keeps _strSourceType consistent with the enum. Writing _sourceType
            // directly would skip that.
            set
            {
                // set the enumeration value
                _sourceType = value;

                // convert enumeration to string
                SetStrSourceType(_sourceType); 
            }
        }

        /// <summary>
        /// Display name (rw)
        /// </summary>
        public string  DisplayName { get; set; }

        /// <summary>
        /// Type of data being displayed
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// Value to display on UI
        /// </summary>
        public string ItemValue { get; set; }

        /// <summary>
        /// Is this UI data editable or readonly?
        /// </summary>
        public bool IsEditable { get; set; }

        /// <summary>
        /// Parent name
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// Source type as string
        /// </summary>
        public string StrSourceType
        {
            get
            {
                // return type as string value
                return _strSourceType;
            }
            // Matching is exact and case-sensitive. Any unrecognised string, such as "event", maps
            // the enum to Unknown, while the stored string keeps the value as given.
            set
            {
                // store value internally
                _strSourceType = value;

                // set enumeration based on string value
                SetSourceType(_strSourceType);
            }
        }
        #endregion

        #region type handling
        /// <summary>
        /// Encode a UIDataType enumeration as a string
        /// </summary>
        /// <param name="iType">enumeration value</param>
        private void SetStrSourceType(UIDataType iType)
        {
            // These strings equal the enum member names, so they match what ToString produces in
            // ImportXML and ExportXML.
            switch (iType)
            {
                case UIDataType.Event:
                    {
                        _strSourceType = "Event";
                        break;
                    }
                case UIDataType.EventData:
                    {
                        _strSourceType = "EventData";
                        break;
                    }
                case UIDataType.CfgItem:
                    {
                        _strSourceType = "CfgItem";
                        break;
                    }
                case UIDataType.PlcItem:
                    {
                        _strSourceType = "PlcItem";
                        break;
                    }
                case UIDataType.Component:
                    {
                        _strSourceType = "Component";
                        break;
                    }
                default:
                    {
                        _strSourceType = "Unknown";
                        break;
                    }
            }
        }

        /// <summary>
        /// Decode a string into UIDataType enumeration
        /// </summary>
        /// <param name="iType">string</param>
        private void SetSourceType(string iType)
        {
            switch (iType)
            {
                case "Event":
                    {
                        _sourceType = UIDataType.Event;
                        break;
                    }
                case "EventData":
                    {
                        _sourceType = UIDataType.EventData;
                        break;
                    }
                case "CfgItem":
                    {
                        _sourceType = UIDataType.CfgItem;
                        break;
                    }
                case "PlcItem":
                    {
                        _sourceType = UIDataType.PlcItem;
                        break;
                    }
                case "Component":
                    {
                        _sourceType = UIDataType.Component;
                        break;
                    }
                default:
                    {
                        _sourceType = UIDataType.Unknown;
                        break;
                    }
            }
        }

        #endregion

        #region import / export handling
        /// <summary>
        /// Import from an XML node
        /// </summary>
        /// <param name="node">XML element</param>
        /// <param name="errdesc">return error description</param>
        /// <returns>success / failure</returns>
        public bool ImportXML(XmlNode node, ref string errdesc)
        {
            // Unlike the container types, each required attribute is checked for presence and then
            // parsed in turn. The first problem in the order Id, Name, SourceType, DisplayName,
            // DataType is the one reported.
            XmlAttribute attribute       = null;
            bool         foundId         = false;
            bool         foundName       = false;
            bool         foundSourceType = false;
            bool         foundDispName   = false;
            bool         foundDataType   = false;
            bool         foundIsEdit     = false;
            string       strId           = "";
            string       strName         = "";
            string       strSourceType   = "";
            string       strDispName     = "";
            string       strDataType     = "";
            string       strItemValue    = "";
            string       strIsEdit       = "";
            bool         bresult         = false;

            // initialize error report
            errdesc = "";

            // ensure proper node type
            if (node.Name != "Data")
            {
                errdesc = "(DCSUIData) Invalid node type : " + node.Name;
                return false;
            }

            // check to see if the node has attributes
            if (node.Attributes == null)
            {
                errdesc = "(DCSUIData) No attributes defined : " + node.Name;
                return false;
            }
            if (node.Attributes.Count < 1)
            {
                errdesc = "(DCSUIData) No attributes defined : " + node.Name;
                return false;
            }

            // extract property values
            for (int index = 0; index < node.Attributes.Count; index++)
            {
                // get the nth attribute
                attribute = node.Attributes[index];

                // check for the name
                if (attribute.Name == "Id")
                {
                    foundId = true;
                    strId = attribute.Value;
                }
                if (attribute.Name == "Name")
                {
                    foundName = true;
                    strName = attribute.Value;
                }
                if (attribute.Name == "SourceType")
                {
                    foundSourceType = true;
                    strSourceType = attribute.Value;
                }
                if (attribute.Name == "DisplayName")
                {
                    foundDispName = true;
                    strDispName = attribute.Value;
                }
                if (attribute.Name == "DataType")
                {
                    foundDataType = true;
                    strDataType = attribute.Value;
                }
                // ItemValue is optional. When the attribute is missing, the value is set to the
                // empty string.
                if (attribute.Name == "ItemValue")
                {
                    strItemValue = attribute.Value;
                }
                if (attribute.Name == "IsEditable")
                {
                    foundIsEdit = true;
                    strIsEdit = attribute.Value;
                }
            }

            // check to see if required attributes were found
            if (foundId == false)
            {
                errdesc = "(DCSUIData) Id attribute not found : " + node.Name;
                return false;
            }
            // A parse failure is signalled by bresult being set to true.
            Id = ImportExportHelper.ConvertToGuid(strId, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIData) Bad / invalid value for Id : " + node.Name;
                return false;
            }

            if (foundName == false)
            {
                errdesc = "(DCSUIData) Name attribute not found : " + node.Name;
                return false;
            }
            Name = strName;
            if (Name == "")
            {
                // The message shows the empty value in quotes, not the node name.
                errdesc = "(DCSUIData) Bad / invalid value for Name : '" + Name + "'";
                return false;
            }

            if (foundSourceType == false)
            {
                errdesc = "(DCSUIData) SourceType attribute not found : " + node.Name;
                return false;
            }

            // NOTE: the attribute is decoded into the enumeration
            strSourceType = strSourceType.ToLower();
            // "unknown" is a valid stored value. Any other unlisted text fails the import.
            if (strSourceType != "event" &&
                strSourceType != "eventdata" &&
                strSourceType != "cfgitem" &&
                strSourceType != "plcitem" &&
                strSourceType != "component" &&
                strSourceType != "unknown")
            {
                errdesc = "(DCSUIData) Bad / invalid value for SourceType : '" + strSourceType + "'";
                return false;
            }
            // The fields are set directly, bypassing the setters. Line 870 then rebuilds the
            // string from the enum name, so "cfgitem" is stored as "CfgItem".
            if (strSourceType == "unknown")      { _sourceType = UIDataType.Unknown;   }
            if (strSourceType == "event")        { _sourceType = UIDataType.Event;     }
            if (strSourceType == "eventdata")    { _sourceType = UIDataType.EventData; }
            if (strSourceType == "cfgitem")      { _sourceType = UIDataType.CfgItem;   }
            if (strSourceType == "plcitem")      { _sourceType = UIDataType.PlcItem;   }
            if (strSourceType == "component")    { _sourceType = UIDataType.Component; }
            _strSourceType = _sourceType.ToString();

            if (foundDispName == false)
            {
                errdesc = "(DCSUIData) DisplayName attribute not found : " + node.Name;
                return false;
            }
            DisplayName = strDispName;
            if (DisplayName == "")
            {
                errdesc = "(DCSUIData) Bad / invalid value for DisplayName : '" + DisplayName + "'";
                return false;
            }

            if (foundDataType == false)
            {
                errdesc = "(DCSUIData) DataType attribute not found : " + node.Name;
                return false;
            }
            DataType = strDataType;
            if (DataType == "")
            {
                errdesc = "(DCSUIData) Bad / invalid value for DataType : '" + DataType + "'";
                return false;
            }

            ItemValue = strItemValue;

            // A missing IsEditable means false. A present but malformed value is stored as
            // whatever ConvertToBool returns, and its result flag is ignored.
            if (foundIsEdit == true)
            {
                IsEditable = ImportExportHelper.ConvertToBool(strIsEdit, ref bresult);
            }
            else
            {
                IsEditable = false;
            }

            // success
            return true;
        }

        /// <summary>
        /// Export to XML document
        /// </summary>
        /// <param name="doc">XML document</param>
        /// <returns>exported node</returns>
        public XmlNode ExportXML(XmlDocument doc)
        {
            XmlNode      xnode  = null;
            XmlAttribute xattr  = null;

            // create main node
            xnode = doc.CreateElement("Data");

            // create and set the Id attribute
            xattr = doc.CreateAttribute("Id");
            xattr.Value = ImportExportHelper.FormatGuid(Id);
            xnode.Attributes.Append(xattr);

            // create and set the Name attribute
            xattr = doc.CreateAttribute("Name");
            xattr.Value = Name;
            xnode.Attributes.Append(xattr);

            // create and set the SourceType attribute
            xattr = doc.CreateAttribute("SourceType");
            // The enum name is written, for example "EventData". ImportXML lowercases it before
            // matching, so it reads back correctly.
            xattr.Value = SourceType.ToString();
            xnode.Attributes.Append(xattr);

            // create and set the DisplayName attribute
            xattr = doc.CreateAttribute("DisplayName");
            xattr.Value = DisplayName;
            xnode.Attributes.Append(xattr);

            // create and set the DataType attribute
            xattr = doc.CreateAttribute("DataType");
            xattr.Value = DataType;
            xnode.Attributes.Append(xattr);

            // create and set the ItemValue attribute
            xattr = doc.CreateAttribute("ItemValue");
            // ItemValue is written even when empty, because the importer accepts an empty value.
            xattr.Value = ItemValue;
            xnode.Attributes.Append(xattr);

            // create and set the IsEditable attribute
            xattr = doc.CreateAttribute("IsEditable");
            xattr.Value = ImportExportHelper.FormatBoolean(IsEditable);
            xnode.Attributes.Append(xattr);

            // return final xml node
            return xnode;
        }

        #endregion
    }
}
