/*
 * LED item that extends the shared item data with on and off colour codes and its own Guid Id,
 * separate from the inherited ItemId. It is serialised as an ItemLed element. Its constructors
 * start from the colours #FF008000 for on and #FF000000 for off unless explicit codes are passed,
 * and its hooks read and write Id, OnColor and OffColor after the inherited attributes.
 */
using System;
using System.Linq;
using System.Xml;

namespace DCSUIComponent
{
    public class DCSUIItemLed : DCSUIItem
    {
        #region Private Variables
        private String _onColorCode;
        private String _offColorCode;
        #endregion



        public DCSUIItemLed()
        {
            this.Id = Guid.NewGuid();
            this._onColorCode = "#FF008000";
            this._offColorCode = "#FF000000";
        }

        /// <summary>
        /// Copies the base item, including its ItemId, but assigns a new LED Id and the default
        /// colours.
        /// </summary>
        public DCSUIItemLed(DCSUIItem item)
            : base(item)
        {
            this.Id = Guid.NewGuid();
            this._onColorCode = "#FF008000";
            this._offColorCode = "#FF000000";
        }

        /// <summary>
        /// onCode and offCode are stored as given, with no check for null or empty.
        /// </summary>
        public DCSUIItemLed(DCSUIItem item, String onCode, String offCode)
            : base(item)
        {
            this.Id = Guid.NewGuid();
            this._onColorCode = onCode;
            this._offColorCode = offCode;
        }

        #region Public Properties
        public Guid Id { get; set; }

        public String OnColorCode 
        { 
            get { return this._onColorCode; }
            set { this._onColorCode = value; }
        }

        public String OffColorCode 
        { 
            get { return this._offColorCode; }
            set { this._offColorCode = value; }
        }
        #endregion

        protected override string GetXmlTagName()
        {
            return "ItemLed";
        }

        /// <summary>
        /// A missing or empty OnColor or OffColor falls back to the constructor defaults. A bad Id
        /// fails the import.
        /// </summary>
        protected override bool ImportXmlExtension(XmlNode node,
            ref String errdesc)
        {
            XmlAttribute attrb = null;

            String onColor = "";
            String offColor = "";
            bool conv_err = false;

            // The Id is converted inside the loop, so a bad value returns at once, before the
            // colours are assigned. A missing Id is not an error; the Id set by the constructor
            // stays.
            for (int i = 0; i < node.Attributes.Count; i++)
            {
                attrb = node.Attributes[i];
                if (attrb.Name == "Id")
                {
                    this.Id = ImportExportHelper.ConvertToGuid(attrb.Value, ref conv_err);
                    if (conv_err)
                    {
                        errdesc = "(DCSUIItemLed) Bad / invalid value for Id : " + node.Name;
                        return false;
                    }
                }
                if (attrb.Name == "OnColor")
                {
                    onColor = attrb.Value;
                }
                if (attrb.Name == "OffColor")
                {
                    offColor = attrb.Value;
                }
            }

            // The colours are assigned only after the loop, so they change only when no Id error
            // has occurred.
            if (onColor == "")
            {
                this.OnColorCode = "#FF008000";
            }
            else
            {
                this.OnColorCode = onColor;
            }

            if (offColor == "")
            {
                this.OffColorCode = "#FF000000";
            }
            else
            {
                this.OffColorCode = offColor;
            }

            return true;
        }

        protected override void ExportXmlExtension(XmlDocument doc, XmlNode node)
        {
            XmlAttribute attr = null;

            // The LED Id is written under the name Id, distinct from the inherited ItemId, so both
            // appear on the element.
            attr = doc.CreateAttribute("Id");
            attr.Value = ImportExportHelper.FormatGuid(Id);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("OnColor");
            attr.Value = OnColorCode;
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("OffColor");
            attr.Value = OffColorCode;
            node.Attributes.Append(attr);
        }
    }
}
