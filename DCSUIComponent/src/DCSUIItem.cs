/*
 * Base class for UI items stored as ItemLed, ItemTextBox or ItemCheckBox XML elements. It holds
 * the shared identity, label, position, font and value properties, an optional DCSUIData payload
 * and a tab reference, and it implements XML import and export for them. Subclasses join both
 * directions through three virtual hooks: GetXmlTagName supplies the element name on export,
 * ImportXmlExtension reads subclass attributes after the shared ones, and ExportXmlExtension
 * appends subclass attributes before the Data child is added. The base hooks return an empty tag
 * name, succeed without reading anything, and write nothing. Tab is copied by the copy constructor
 * but is never written to or read from XML.
 */
using System;
using System.Xml;

namespace DCSUIComponent
{
    public class DCSUIItem : IXmlPresistStorage
    {
        #region Private Variables

        /// <summary>
        /// _name starts as an empty string, so Name is not null on an item built by the
        /// parameterless constructor, unlike DisplayName and ControlType.
        /// </summary>
        private String _name = String.Empty;
        #endregion

        #region Constructor

        /// <summary>
        /// Defaults are visible, font size 14, text colour #FF000000, not editable, HasTag set and
        /// an empty value. DisplayName, ControlType, UIData and Tab stay null.
        /// </summary>
        public DCSUIItem()
        {
            this.ItemId = Guid.NewGuid();
            this.Visible = true;
            this.FontSize = 14;
            this.Bold = false;
            this.Italic = false;
            this.Underline = false;
            this.TextColor = "#FF000000";
            this.IsEditable = false;
            this.HasTag = true;
            this.ItemValue = String.Empty;

        }

        /// <summary>
        /// Name also serves as the initial DisplayName. The remaining defaults repeat those of the
        /// parameterless constructor and must be kept in step with it.
        /// </summary>
        public DCSUIItem(String name, String controlType)
        {
            this.ItemId = Guid.NewGuid();
            this._name = name;
            this.DisplayName = name;
            this.ControlType = controlType;

            this.Visible = true;
            this.FontSize = 14;
            this.Bold = false;
            this.Italic = false;
            this.Underline = false;
            this.TextColor = "#FF000000";
            this.IsEditable = false;
            this.HasTag = true;
            this.ItemValue = String.Empty;
        }

        /// <summary>
        /// Copies every property including ItemId, so the copy keeps the source's identity. With a
        /// null source, all properties keep their type defaults, and Name stays empty from its
        /// field initializer.
        /// </summary>
        public DCSUIItem(DCSUIItem item)
        {
            if (item != null)
            {
                ItemId = item.ItemId;
                Name = item.Name;
                DisplayName = item.DisplayName;
                ControlType = item.ControlType;
                UIData = item.UIData;
                Tab = item.Tab;
                Visible = item.Visible;
                ItemOriginX = item.ItemOriginX;
                ItemOriginY = item.ItemOriginY;
                FontSize = item.FontSize;
                Bold = item.Bold;
                Italic = item.Italic;
                Underline = item.Underline;
                TextColor = item.TextColor;
                ItemValue = item.ItemValue;
                IsEditable = item.IsEditable;
                HasTag = item.HasTag;
            }
        }
        #endregion

        #region Public Properties
        public Guid ItemId { get; set; }

        public String Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public String DisplayName { get; set; }
        public String ItemValue { get; set; }
        public DCSUIData UIData { get; set; }
        public DCSUITab Tab { get; set; }
        public String ControlType { get; set; }
        public Boolean Visible { get; set; }
        public Int32 ItemOriginX { get; set; }
        public Int32 ItemOriginY { get; set; }
        public Int32 FontSize { get; set; }
        public Boolean Bold { get; set; }
        public Boolean Italic { get; set; }
        public Boolean Underline { get; set; }
        public String TextColor { get; set; }
        public Boolean IsEditable { get; set; }
        public Boolean HasTag { get; set; }

        /// <summary>
        /// The base returns an empty name; each subclass returns the element name that ImportXML
        /// accepts for it.
        /// </summary>
        protected virtual string GetXmlTagName()
        {
            return "";
        }
        
        /// <summary>
        /// ImportXML calls this after the shared attributes are applied. Returning false aborts the
        /// import with whatever errdesc the override set.
        /// </summary>
        protected virtual bool ImportXmlExtension(XmlNode node,
            ref String errdesc)
        {
            return true;
        }

        /// <summary>
        /// ExportXML calls this after writing the shared attributes and before the Data child, so
        /// subclass attributes follow the shared ones on the element.
        /// </summary>
        protected virtual void ExportXmlExtension(XmlDocument doc, XmlNode node)
        {

        }

        #endregion

        #region IXMLPresistence
        /// <summary>
        /// Accepts any of the three item element names, whichever subclass is importing, so the
        /// subclass hook runs against whatever element it is given. Returns false with errdesc set
        /// at the first failed check; properties assigned before that point keep their new values.
        /// </summary>
        public bool ImportXML(System.Xml.XmlNode node, ref String errdesc)
        {
            XmlNode xChild = null;
            XmlAttribute attrb = null;

            bool found_id = false;
            bool found_name = false;
            bool found_displayName = false;
            bool found_conType = false;
            bool found_itemValue = false;
            bool found_originX = false;
            bool found_originY = false;

            String guid_str = "";
            String name_str = "";
            String displayName_str = "";
            String itemvalue_str = "";
            String conType_str = "";
            String orgx_str = "";
            String orgy_str = "";
            String visible_str = "";
            String fntsze_str = "";
            String bold_str = "";
            String italic_str = "";
            String underline_str = "";
            String text_color_str = "";
            String hastag_str = "";
            String editable_Str = "";

            bool conv_err = false;

            DCSUIData uidata = null;

            // Reset so that a successful import returns an empty errdesc.
            errdesc = "";

            if (node.Name != "ItemLed" &&
                    node.Name != "ItemTextBox" &&
                    node.Name != "ItemCheckBox")
            {
                errdesc = "(DCSUIItem) Invalid node type : " + node.Name;
                return false;
            }

            if (node.Attributes == null)
            {
                errdesc = "(DCSUIItem) No attributes defined : " + node.Name;
                return false;
            }
            if (node.Attributes.Count < 1)
            {
                errdesc = "(DCSUIItem) No attributes defined : " + node.Name;
                return false;
            }

            // Required attributes get a found flag. The styling attributes (Visible, FontSize,
            // Bold, Italic, Underline, TextColor, IsEditable and HasTag) are optional and stay
            // empty strings when absent.
            for (int i = 0; i < node.Attributes.Count; i++)
            {
                attrb = node.Attributes[i];
                if (attrb.Name == "ItemId")
                {
                    found_id = true;
                    guid_str = attrb.Value;
                }
                if (attrb.Name == "Name")
                {
                    found_name = true;
                    name_str = attrb.Value;
                }
                if (attrb.Name == "DisplayName")
                {
                    found_displayName = true;
                    displayName_str = attrb.Value;
                }
                if (attrb.Name == "ControlType")
                {
                    found_conType = true;
                    conType_str = attrb.Value;
                }
                // ItemValue must be present, but unlike Name, DisplayName and ControlType it may
                // be empty.
                if (attrb.Name == "ItemValue")
                {
                    found_itemValue = true;
                    itemvalue_str = attrb.Value;
                }
                if (attrb.Name == "Visible")
                {
                    visible_str = attrb.Value;
                }
                if (attrb.Name == "ItemOriginX")
                {
                    found_originX = true;
                    orgx_str = attrb.Value;
                }
                if (attrb.Name == "ItemOriginY")
                {
                    found_originY = true;
                    orgy_str = attrb.Value;
                }
                if (attrb.Name == "FontSize")
                {
                    fntsze_str = attrb.Value;
                }
                if (attrb.Name == "Bold")
                {
                    bold_str = attrb.Value;
                }
                if (attrb.Name == "Italic")
                {
                    italic_str = attrb.Value;
                }
                if (attrb.Name == "Underline")
                {
                    underline_str = attrb.Value;
                }
                if (attrb.Name == "TextColor")
                {
                    text_color_str = attrb.Value;
                }
                if (attrb.Name == "IsEditable")
                {
                    editable_Str = attrb.Value;
                }
                if (attrb.Name == "HasTag")
                {
                    hastag_str = attrb.Value;
                }
            }

            // The error texts in this block refer to ItemId, ItemOriginX and ItemOriginY by the
            // shorter names Id, OriginX and OriginY.
            if (!found_id)
            {
                errdesc = "(DCSUIItem) Id attribute not found : " + node.Name;
                return false;
            }
            if (!found_name)
            {
                errdesc = "(DCSUIItem) Name attribute not found : " + node.Name;
                return false;
            }
            if (!found_displayName)
            {
                errdesc = "(DCSUIItem) DisplayName attribute not found : " + node.Name;
                return false;
            }
            if (!found_conType)
            {
                errdesc = "(DCSUIItem) ControlType attribute not found : " + node.Name;
                return false;
            }
            if (!found_itemValue)
            {
                errdesc = "(DCSUIItem) ItemValue attribute not found : " + node.Name;
                return false;
            }
            if (!found_originX)
            {
                errdesc = "(DCSUIItem) OriginX attribute not found : " + node.Name;
                return false;
            }
            if (!found_originY)
            {
                errdesc = "(DCSUIItem) OriginY attribute not found : " + node.Name;
                return false;
            }

            this.ItemId = ImportExportHelper.ConvertToGuid(guid_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItem) Bad / invalid value for Id : " + node.Name;
                return false;
            }

            this.Name = name_str;
            if (this.Name == "")
            {
                errdesc = "(DCSUIItem) Bad / invalid value for Name : " + node.Name;
                return false;
            }

            this.DisplayName = displayName_str;
            if (this.DisplayName == "")
            {
                errdesc = "(DCSUIItem) Bad / invalid value for DisplayName : " + node.Name;
                return false;
            }

            // There is no emptiness check here, so an empty ItemValue is accepted.
            this.ItemValue = itemvalue_str;

            this.ControlType = conType_str;
            if (this.ControlType == "")
            {
                errdesc = "(DCSUIItem) Bad / invalid value for ControlType : " + node.Name;
                return false;
            }

            // The optional booleans do not test conv_err; whatever ConvertToBool returns for a
            // missing or malformed value is stored.
            this.Visible = ImportExportHelper.ConvertToBool(visible_str, ref conv_err);

            this.ItemOriginX = ImportExportHelper.ConvertToInt(orgx_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItem) Bad / invalid value for OriginX : " + node.Name;
                return false;
            }

            this.ItemOriginY = ImportExportHelper.ConvertToInt(orgy_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItem) Bad / invalid value for OriginY : " + node.Name;
                return false;
            }

        

            // No conversion error is tested here. Any result below 1, such as 0 or -5, is replaced
            // by the default 14, while larger values pass unchanged.
            this.FontSize = ImportExportHelper.ConvertToInt(fntsze_str, ref conv_err);
            if (this.FontSize < 1) 
            {
                this.FontSize = 14;
            }

            this.Bold = ImportExportHelper.ConvertToBool(bold_str, ref conv_err);

            this.Italic = ImportExportHelper.ConvertToBool(italic_str, ref conv_err);

            this.Underline = ImportExportHelper.ConvertToBool(underline_str, ref conv_err);

            // A missing or empty TextColor falls back to the constructor default; any other value
            // is trimmed, so " #FFFF0000 " is stored as "#FFFF0000". A whitespace-only value is
            // not empty at this test, so it is stored as an empty string after trimming.
            if (text_color_str == "")
            {
                this.TextColor = "#FF000000";
            }
            else
            {
                this.TextColor = text_color_str.Trim();
            }

            this.IsEditable = ImportExportHelper.ConvertToBool(editable_Str, ref conv_err);

            this.HasTag = ImportExportHelper.ConvertToBool(hastag_str, ref conv_err);


            // The subclass hook runs after the shared properties are set and before the Data child
            // is read, so an extension failure stops the import with UIData unchanged.
            if (!this.ImportXmlExtension(node, ref errdesc))
            {
                return false;
            }

            // Only the first child node is examined, so a Data element that follows another child
            // node, such as an XML comment, is not imported. With no Data child, UIData keeps its
            // previous value rather than being cleared.
            if (node.ChildNodes != null && node.ChildNodes.Count != 0)
            {
                xChild = node.ChildNodes[0];
                if (xChild != null && xChild.Name == "Data")
                {
                    // The new DCSUIData is assigned only after it imports successfully, so a
                    // failed Data import leaves UIData as it was.
                    uidata = new DCSUIData();
                    if (!uidata.ImportXML(xChild, ref errdesc))
                    {
                        return false;
                    }

                    this.UIData = uidata;
                }

            }

            return true;
        }

        /// <summary>
        /// Creates a detached element named by GetXmlTagName, writes the shared attributes, lets
        /// the subclass append its own, then adds the Data child. The caller must insert the
        /// returned node into doc.
        /// </summary>
        public System.Xml.XmlNode ExportXML(System.Xml.XmlDocument doc)
        {
            XmlNode node = null;
            XmlAttribute attr = null;

            // On a plain DCSUIItem this is the empty name from the base hook; only the subclasses
            // supply a real element name.
            node = doc.CreateElement(this.GetXmlTagName());

            attr = doc.CreateAttribute("ItemId");
            attr.Value = ImportExportHelper.FormatGuid(ItemId);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("Name");
            attr.Value = Name;
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("DisplayName");
            attr.Value = DisplayName;
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("ControlType");
            attr.Value = ControlType;
            node.Attributes.Append(attr);

            // Visible and the other booleans are always written, even though import treats them as
            // optional.
            attr = doc.CreateAttribute("Visible");
            attr.Value = ImportExportHelper.FormatBoolean(Visible);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("ItemOriginX");
            attr.Value = ImportExportHelper.FormatInt(ItemOriginX);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("ItemOriginY");
            attr.Value = ImportExportHelper.FormatInt(ItemOriginY);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("FontSize");
            attr.Value = ImportExportHelper.FormatInt(FontSize);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("Bold");
            attr.Value = ImportExportHelper.FormatBoolean(Bold);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("Italic");
            attr.Value = ImportExportHelper.FormatBoolean(Italic);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("Underline");
            attr.Value = ImportExportHelper.FormatBoolean(Underline);
            node.Attributes.Append(attr);

            // TextColor, Name, DisplayName, ControlType and ItemValue are written as raw strings,
            // with no formatting.
            attr = doc.CreateAttribute("TextColor");
            attr.Value = TextColor;
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("ItemValue");
            attr.Value = ItemValue;
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("IsEditable");
            attr.Value = ImportExportHelper.FormatBoolean(IsEditable);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("HasTag");
            attr.Value = ImportExportHelper.FormatBoolean(HasTag);
            node.Attributes.Append(attr);

            this.ExportXmlExtension(doc, node);

            // A Data child is written only when UIData is set.
            if (this.UIData != null)
            {
                node.AppendChild(this.UIData.ExportXML(doc));
            }

            return node;
        }
        #endregion
    }
}
