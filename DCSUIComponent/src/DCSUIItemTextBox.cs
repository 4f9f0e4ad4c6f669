/*
 * Text-box item that adds its own Guid Id, position, size and text direction to the shared item
 * data, serialised as an ItemTextBox element. OriginX and OriginY here are separate from the
 * inherited ItemOriginX and ItemOriginY. The constructor that takes only a base item derives the
 * box position from that item's label. Import and export go through DCSUIItem's hooks, which read
 * and write Id, OriginX, OriginY, Width, Height and TextDirection after the shared attributes.
 */
using System;
using System.Linq;
using System.Xml;

namespace DCSUIComponent
{
    public class DCSUIItemTextBox : DCSUIItem
    {
        /// <summary>
        /// The default size is 150 by 30, used by the parameterless constructor; the single-item
        /// copy constructor sets the same values again.
        /// </summary>
        private Int32 _width = 150;
        private Int32 _height = 30;

        /// <summary>
        /// The origin stays at 0,0 and the Id is a new Guid.
        /// </summary>
        public DCSUIItemTextBox()
        {
            this.Id = Guid.NewGuid();
            this.TextDirection = Orientation.Horizontal; //Setting default text allignment

        }

        /// <summary>
        /// Builds the box beside an existing item's label and takes a new Id rather than reusing
        /// anything from the item.
        /// </summary>
        public DCSUIItemTextBox(DCSUIItem item): base(item)
        {
            this.Id = Guid.NewGuid();

            if (item != null)
            {
                // Places the box to the right of the label at 10 units per DisplayName character:
                // an item at ItemOriginX 20 with DisplayName "Speed" (5 characters) gives OriginX
                // 70. DisplayName must not be null here, or reading Length throws. With a null
                // item the origin stays at 0,0.
                this.OriginX = item.ItemOriginX + (10 * item.DisplayName.Length);
                this.OriginY = item.ItemOriginY;
            }

            this._width = 150;
            this._height = 30;

            this.TextDirection = Orientation.Horizontal; //Setting default text allignment
        }

        /// <summary>
        /// The caller supplies the full geometry; no range checks are applied to the origin, width
        /// or height.
        /// </summary>
        public DCSUIItemTextBox(DCSUIItem item, Int32 originX, Int32 originY, Int32 width, Int32 height)
            : base(item)
        {
            this.Id = Guid.NewGuid();
            this.OriginX = originX;
            this.OriginY = originY;
            this._width = width;
            this._height = height;

            this.TextDirection = Orientation.Horizontal; //Setting default text allignment

        }



        #region Public Properties
        /// <summary>
        /// This Id is independent of the inherited ItemId; both are exported, under the names Id
        /// and ItemId.
        /// </summary>
        public Guid Id { get; set; }
        public Int32 OriginX { get; set; }
        public Int32 OriginY { get; set; }
        public Int32 Width 
        {  
            get { return this._width;  }
            set { this._width = value; }
        }
        public Int32 Height 
        {
            get { return this._height; }
            set { this._height = value; }
        }
        /// <summary>
        /// Defaults to Horizontal in every constructor, and also whenever the imported attribute is
        /// missing or empty.
        /// </summary>
        public Orientation TextDirection { get; set; }
        #endregion

        protected override string GetXmlTagName()
        {
            return "ItemTextBox";
        }

        /// <summary>
        /// Requires Id, OriginX, OriginY, Width and Height, while TextDirection is optional. Values
        /// are assigned as each conversion succeeds, so a failure partway through leaves the
        /// earlier ones overwritten.
        /// </summary>
        protected override bool ImportXmlExtension(XmlNode node,
            ref String errdesc)
        {
            XmlAttribute attrb = null;

            bool found_id = false;
            bool found_originX = false;
            bool found_originY = false;
            bool found_width = false;
            bool found_height = false;

            String guid_str = "";
            String org_x_str = "";
            String org_y_str = "";
            String width_str = "";
            String height_str = "";
            String dirction_str = "";
            bool conv_err = false;

            // This walks the same attribute list that the base has already scanned. OriginX and
            // OriginY here are different attributes from the base's ItemOriginX and ItemOriginY.
            for (int i = 0; i < node.Attributes.Count; i++)
            {
                attrb = node.Attributes[i];
                if (attrb.Name == "Id")
                {
                    found_id = true;
                    guid_str = attrb.Value;
                }
                if (attrb.Name == "OriginX")
                {
                    found_originX = true;
                    org_x_str = attrb.Value;
                }
                if (attrb.Name == "OriginY")
                {
                    found_originY = true;
                    org_y_str = attrb.Value;
                }
                if (attrb.Name == "Height")
                {
                    found_height = true;
                    height_str = attrb.Value;
                }
                if (attrb.Name == "Width")
                {
                    found_width = true;
                    width_str = attrb.Value;
                }

                if (attrb.Name == "TextDirection")
                {
                    dirction_str = attrb.Value;
                }
            }

            // Presence is checked before any conversion. Height is tested before Width, so an
            // element missing both reports the missing Height.
            if (!found_id)
            {
                errdesc = "(DCSUIItemTextBox) Id attribute not found : " + node.Name;
                return false;
            }
            if (!found_originX)
            {
                errdesc = "(DCSUIItemTextBox) OriginX attribute not found : " + node.Name;
                return false;
            }
            if (!found_originY)
            {
                errdesc = "(DCSUIItemTextBox) OriginY attribute not found : " + node.Name;
                return false;
            }
            if (!found_height)
            {
                errdesc = "(DCSUIItemTextBox) Height attribute not found : " + node.Name;
                return false;
            }
            if (!found_width)
            {
                errdesc = "(DCSUIItemTextBox) Width attribute not found : " + node.Name;
                return false;
            }

            this.Id = ImportExportHelper.ConvertToGuid(guid_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItemTextBox) Bad / invalid value for Id : " + node.Name;
                return false;
            }

            this.OriginX = ImportExportHelper.ConvertToInt(org_x_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItemTextBox) Bad / invalid value for OriginX : " + node.Name;
                return false;
            }

            this.OriginY = ImportExportHelper.ConvertToInt(org_y_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItemTextBox) Bad / invalid value for OriginY : " + node.Name;
                return false;
            }

            this.Width = ImportExportHelper.ConvertToInt(width_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItemTextBox) Bad / invalid value for Width : " + node.Name;
                return false;
            }

            this.Height = ImportExportHelper.ConvertToInt(height_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIItemTextBox) Bad / invalid value for Height : " + node.Name;
                return false;
            }

            // A missing attribute and an empty one both select Horizontal without an error.
            if (dirction_str == "")
            {
                this.TextDirection = Orientation.Horizontal;
            }
            else
            {
                Orientation dir;

                // Enum.TryParse is case-sensitive here and also accepts numeric strings. An
                // unrecognised name sets Horizontal and returns false.
                if (Enum.TryParse(dirction_str, out dir) == false)
                {
                    // The direction is set to Horizontal before failing, so even a rejected import
                    // leaves a defined value.
                    this.TextDirection = Orientation.Horizontal;
                    errdesc = "(DCSUIItemTextBox) Bad / invalid value for TextDirection : " + node.Name;

                    return false;
                }
                else
                {
                    this.TextDirection = dir;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the attribute names that ImportXmlExtension reads back.
        /// </summary>
        protected override void ExportXmlExtension(XmlDocument doc, XmlNode node)
        {
            XmlAttribute attr = null;

            attr = doc.CreateAttribute("Id");
            attr.Value = ImportExportHelper.FormatGuid(Id);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("OriginX");
            attr.Value = ImportExportHelper.FormatInt(OriginX);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("OriginY");
            attr.Value = ImportExportHelper.FormatInt(OriginY);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("Width");
            attr.Value = ImportExportHelper.FormatInt(Width);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("Height");
            attr.Value = ImportExportHelper.FormatInt(Height);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("TextDirection");
            // ToString gives the member name, or the number for an undefined value; Enum.TryParse
            // on import accepts both forms.
            attr.Value = TextDirection.ToString();
            node.Attributes.Append(attr);
        }
    }
}
