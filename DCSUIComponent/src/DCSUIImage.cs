/*
 * Holds a positioned image (its own Id, a TabId, an origin, a size and an image source) and
 * converts it to and from an XML element named Image. ExportXML builds a detached Image element
 * that carries every property as an attribute, formatted through ImportExportHelper. ImportXML
 * reads such an element back, checking in turn the element name, that the required attributes are
 * present, and each converted value. The parameterless constructor assigns a fresh Guid, while the
 * copy constructor keeps the source's Id, so a copy shares the identity of its source.
 */
using System;
using System.Xml;

namespace DCSUIComponent
{
    /// <summary>
    /// The properties accept any value; the only validation is the set of checks that ImportXML
    /// applies to incoming XML.
    /// </summary>
    public class DCSUIImage : IXmlPresistStorage
    {
        #region Constructor

        public DCSUIImage()
        {
            // A new image gets a unique Id, while TabId stays Guid.Empty and ImageSource stays
            // null until they are set.
            Id = Guid.NewGuid();
            Name = "Image";
        }

        public DCSUIImage(DCSUIImage item)
        {
            // A null source does not throw; it yields an object with a Guid.Empty Id and a null
            // Name instead of the parameterless constructor's defaults.
            if (item != null)
            {
                // The Id is copied rather than regenerated, so the copy and its source export the
                // same Id.
                Id = item.Id;
                Name = item.Name;
                TabId = item.TabId;
                OriginX = item.OriginX;
                OriginY = item.OriginY;
                Width = item.Width;
                Height = item.Height;
                ImageSource = item.ImageSource;
            }
        }

        #endregion

        #region Public Properties
        public Guid Id { get; set; }
        public String Name { get; set; }
        public Guid TabId { get; set; }
        public Int32 OriginX { get; set; }
        public Int32 OriginY { get; set; }
        public Int32 Width { get; set; }
        public Int32 Height { get; set; }
        public String ImageSource { get; set; }
        #endregion

        #region IXMLPresistence
        /// <summary>
        /// Returns true only when every check passes; on false, errdesc names the first failing
        /// check and the node. Properties are assigned one by one as their values pass, so a false
        /// return can leave the earlier properties already overwritten with imported values.
        /// </summary>
        public bool ImportXML(System.Xml.XmlNode node, ref String errdesc)
        {
            XmlAttribute attrb = null;

            bool found_id = false;
            bool found_name = false;
            bool found_tabid = false;
            bool found_originX = false;
            bool found_originY = false;
            bool found_width = false;
            bool found_height = false;

            String guid_str = "";
            String name_str = "";
            String tabid_str = "";
            String orgx_str = "";
            String orgy_str = "";
            String width_str = "";
            String height_str = "";
            String imgsrc_str = "";
            bool conv_err = false;

            // errdesc is cleared first so that a successful import leaves it empty rather than
            // holding an earlier message.
            errdesc = "";

            if (node.Name != "Image")
            {
                errdesc = "(DCSUIImage) Invalid node type : " + node.Name;
                return false;
            }

            // Attributes is null for nodes that are not elements, so it is tested before Count is
            // read.
            if (node.Attributes == null)
            {
                errdesc = "(DCSUIImage) No attributes defined : " + node.Name;
                return false;
            }
            if (node.Attributes.Count < 1)
            {
                errdesc = "(DCSUIImage) No attributes defined : " + node.Name;
                return false;
            }

            // A single pass collects the raw strings. A separate found flag records presence,
            // because an attribute that is present can still carry an empty value.
            for (int i = 0; i < node.Attributes.Count; i++)
            {
                attrb = node.Attributes[i];
                if (attrb.Name == "Id")
                {
                    found_id = true;
                    guid_str = attrb.Value;
                }
                if (attrb.Name == "Name")
                {
                    found_name = true;
                    name_str = attrb.Value;
                }
                if (attrb.Name == "TabId")
                {
                    found_tabid = true;
                    tabid_str = attrb.Value;
                }
                if (attrb.Name == "OriginX")
                {
                    found_originX = true;
                    orgx_str = attrb.Value;
                }
                if (attrb.Name == "OriginY")
                {
                    found_originY = true;
                    orgy_str = attrb.Value;
                }
                if (attrb.Name == "Width")
                {
                    found_width = true;
                    width_str = attrb.Value;
                }
                if (attrb.Name == "Height")
                {
                    found_height = true;
                    height_str = attrb.Value;
                }
                // ImageSource has no found flag. A missing attribute leaves the string empty, and
                // the emptiness check further down rejects that just like an empty value.
                if (attrb.Name == "ImageSource")
                {
                    imgsrc_str = attrb.Value;
                }
            }

            // All required attributes are checked for presence before any conversion, in this
            // fixed order, so the reported error is the first missing attribute in this order, not
            // in document order.
            if (!found_id)
            {
                errdesc = "(DCSUIImage) Id attribute not found : " + node.Name;
                return false;
            }
            if (!found_name)
            {
                errdesc = "(DCSUIImage) Name attribute not found : " + node.Name;
                return false;
            }
            if (!found_tabid)
            {
                errdesc = "(DCSUIImage) TabId attribute not found : " + node.Name;
                return false;
            }
            if (!found_originX)
            {
                errdesc = "(DCSUIImage) OriginX attribute not found : " + node.Name;
                return false;
            }
            if (!found_originY)
            {
                errdesc = "(DCSUIImage) OriginY attribute not found : " + node.Name;
                return false;
            }
            if (!found_width)
            {
                errdesc = "(DCSUIImage) Width attribute not found : " + node.Name;
                return false;
            }
            if (!found_height)
            {
                errdesc = "(DCSUIImage) Height attribute not found : " + node.Name;
                return false;
            }

            // Conversions run in this order and stop at the first failure; conv_err is tested
            // right after each call that sets it.
            this.Id = ImportExportHelper.ConvertToGuid(guid_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIImage) Bad / invalid value for Id : " + node.Name;
                return false;
            }

            // Any non-empty Name is accepted, including a whitespace-only one; only an empty
            // string fails.
            this.Name = name_str;
            if (this.Name == "")
            {
                errdesc = "(DCSUIImage) Bad / invalid value for Name : " + node.Name;
                return false;
            }

            this.TabId = ImportExportHelper.ConvertToGuid(tabid_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIImage) Bad / invalid value for TabId : " + node.Name;
                return false;
            }

            // Origin and size use the same integer conversion with no range check, so a zero or
            // negative width is accepted if it converts.
            this.OriginX = ImportExportHelper.ConvertToInt(orgx_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIImage) Bad / invalid value for OriginX : " + node.Name;
                return false;
            }

            this.OriginY = ImportExportHelper.ConvertToInt(orgy_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIImage) Bad / invalid value for OriginY : " + node.Name;
                return false;
            }

            this.Width = ImportExportHelper.ConvertToInt(width_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIImage) Bad / invalid value for Width : " + node.Name;
                return false;
            }

            this.Height = ImportExportHelper.ConvertToInt(height_str, ref conv_err);
            if (conv_err)
            {
                errdesc = "(DCSUIImage) Bad / invalid value for Height : " + node.Name;
                return false;
            }

            ImageSource = imgsrc_str;
            if (ImageSource == "")
            {
                errdesc = "(DCSUIImage) Bad / invalid value for ImageSource : " + node.Name;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a new Image element from doc with all eight attributes, named as ImportXML looks
        /// for them. The element is not inserted into doc, so the caller must append it.
        /// </summary>
        public System.Xml.XmlNode ExportXML(System.Xml.XmlDocument doc)
        {
            System.Xml.XmlNode node = null;
            System.Xml.XmlAttribute attr = null;

            node = doc.CreateElement("Image");

            // Guids and integers are written through ImportExportHelper's Format methods, while
            // Name and ImageSource are written as raw strings.
            attr = doc.CreateAttribute("Id");
            attr.Value = ImportExportHelper.FormatGuid(Id);
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("Name");
            attr.Value = Name;
            node.Attributes.Append(attr);

            attr = doc.CreateAttribute("TabId");
            attr.Value = ImportExportHelper.FormatGuid(TabId);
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

            attr = doc.CreateAttribute("ImageSource");
            attr.Value = ImageSource;
            node.Attributes.Append(attr);

            return node;
        }
        #endregion
    }
}
