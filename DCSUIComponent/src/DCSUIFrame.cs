/*
 * Holds a rectangular frame on a tab and converts it to and from a Frame XML element. The frame
 * carries its identity, owning tab, visibility, position, size and color. ExportXML writes each
 * property as an attribute. ImportXML reads the same names back, requiring Id, Name, TabId,
 * OriginX, OriginY, Width and Height, while Visible and Color are optional. Import collects all
 * attributes first, checks presence, then parses and assigns properties one at a time, returning
 * false with a message in errdesc at the first problem.
 */
using System;
using System.Linq;
using System.Xml;

namespace DCSUIComponent
{
    /// <summary>
    /// Container for frame
    /// </summary>
    public class DCSUIFrame : IXmlPresistStorage
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DCSUIFrame()
        {
            // Visible is not set here, so it starts false, and TabId starts as Guid.Empty until a
            // caller assigns it.
            this.Id    = Guid.NewGuid();
            this.Name  = "frame";
            this.Color = "#FF808080";
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="item">item to copy</param>
        public DCSUIFrame(DCSUIFrame item)
        {
            // A null item leaves every property at its type default, including null Name and
            // Color, rather than the values the parameterless constructor sets.
            if (item != null)
            {
                // copy all properties
                this.Id      = item.Id;
                this.Name    = item.Name;
                this.TabId   = item.TabId;
                this.Visible = item.Visible;
                this.OriginX = item.OriginX;
                this.OriginY = item.OriginY;
                this.Width   = item.Width;
                this.Height  = item.Height;
                this.Color   = item.Color;
            }
        }

        /// <summary>
        /// Id (auto generated)
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Friendly name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// TAB ID this frame belongs to
        /// </summary>
        public Guid TabId { get; set; }

        /// <summary>
        /// Visibility flag 
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Origin X
        /// </summary>
        public int OriginX { get; set; }

        /// <summary>
        /// Origin Y
        /// </summary>
        public int OriginY { get; set; }

        /// <summary>
        /// Width
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Height
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Frame color
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Import from an XML node
        /// </summary>
        /// <param name="node">XML element</param>
        /// <param name="errdesc">return error description</param>
        /// <returns>success / failure</returns>
        public bool ImportXML(XmlNode node, ref string errdesc)
        {
            // Properties are assigned while parsing. A failure at Width, for instance, returns
            // false after Id, Name, TabId, Visible, OriginX and OriginY have already been
            // overwritten.
            XmlAttribute attribute     = null;
            bool        foundId        = false;
            bool        foundName      = false;
            bool        foundTabId     = false;
            bool        foundOriginX   = false;
            bool        foundOriginY   = false;
            bool        foundWidth     = false;
            bool        foundHeight    = false;
            string      strId          = "";
            string      strName        = "";
            string      strTabId       = "";
            string      strVisible     = "";
            string      strOriginX     = "";
            string      strOriginY     = "";
            string      strWidth       = "";
            string      strHeight      = "";
            // Seeding strColor makes a missing Color attribute fall back to the constructor's
            // value. A Color attribute that is present but empty still fails further down.
            string      strColor       = "#FF808080"; // default color is 'gray'
            bool        bresult        = false;

            // initialize error report
            errdesc = "";

            // ensure proper node type
            if (node.Name != "Frame")
            {
                // The element name must match "Frame" exactly and case-sensitively, as ExportXML
                // writes it.
                errdesc = "(DCSUIFrame) Invalid node type : " + node.Name;
                return false;
            }

            // check to see if the node has attributes
            if (node.Attributes == null)
            {
                errdesc = "(DCSUIFrame) No attributes defined : " + node.Name;
                return false;
            }
            if (node.Attributes.Count < 1)
            {
                errdesc = "(DCSUIFrame) No attributes defined : " + node.Name;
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
                    // Each attribute is compared with every known name; names must match exactly
                    // and any other attribute is skipped.
                    foundId = true;
                    strId = attribute.Value;
                }
                if (attribute.Name == "Name")
                {
                    foundName = true;
                    strName = attribute.Value;
                }
                if (attribute.Name == "TabId")
                {
                    foundTabId = true;
                    strTabId = attribute.Value;
                }
                if (attribute.Name == "Visible")
                {
                    // Visible has no found flag. When it is absent, the empty string is passed to
                    // ConvertToBool and whatever that returns is stored.
                    strVisible = attribute.Value;
                }
                if (attribute.Name == "OriginX")
                {
                    foundOriginX = true;
                    strOriginX = attribute.Value;
                }
                if (attribute.Name == "OriginY")
                {
                    foundOriginY = true;
                    strOriginY = attribute.Value;
                }
                if (attribute.Name == "Width")
                {
                    foundWidth = true;
                    strWidth = attribute.Value;
                }
                if (attribute.Name == "Height")
                {
                    foundHeight = true;
                    strHeight = attribute.Value;
                }
                if (attribute.Name == "Color")
                {
                    strColor = attribute.Value;
                }
            }

            // check to see if required attributes were found
            if (foundId == false)
            {
                // Presence is checked before any parsing and in a fixed order, so only the first
                // missing required attribute is named.
                errdesc = "(DCSUIFrame) Id attribute not found : " + node.Name;
                return false;
            }
            if (foundName == false)
            {
                errdesc = "(DCSUIFrame) Name attribute not found : " + node.Name;
                return false;
            }
            if (foundTabId == false)
            {
                errdesc = "(DCSUIFrame) TabId attribute not found : " + node.Name;
                return false;
            }
            if (foundOriginX == false)
            {
                errdesc = "(DCSUIFrame) OriginX attribute not found : " + node.Name;
                return false;
            }
            if (foundOriginY == false)
            {
                errdesc = "(DCSUIFrame) OriginY attribute not found : " + node.Name;
                return false;
            }
            if (foundWidth == false)
            {
                errdesc = "(DCSUIFrame) Width attribute not found : " + node.Name;
                return false;
            }
            if (foundHeight == false)
            {
                errdesc = "(DCSUIFrame) Height attribute not found : " + node.Name;
                return false;
            }
            Id = ImportExportHelper.ConvertToGuid(strId, ref bresult);
            // A true flag from the helper is treated as an unparseable value.
            if (bresult == true)
            {
                errdesc = "(DCSUIFrame) Bad / invalid value for Id : " + node.Name;
                return false;
            }
            Name = strName;
            if (Name == "")
            {
                errdesc = "(DCSUIFrame) Bad / invalid value for Name : " + node.Name;
                return false;
            }
            TabId = ImportExportHelper.ConvertToGuid(strTabId, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIFrame) Bad / invalid value for TabId : " + node.Name;
                return false;
            }
            // The flag from this bool conversion is not checked, so an unreadable Visible does not
            // by itself fail the import; the next ConvertToInt call reuses bresult.
            Visible = ImportExportHelper.ConvertToBool(strVisible, ref bresult);
            OriginX = ImportExportHelper.ConvertToInt(strOriginX, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIFrame) Bad / invalid value for OriginX : " + node.Name;
                return false;
            }
            OriginY = ImportExportHelper.ConvertToInt(strOriginY, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIFrame) Bad / invalid value for OriginY : " + node.Name;
                return false;
            }
            // Width and Height get no range check here. Any integer the helper returns without a
            // true flag, zero or negative included, is stored.
            Width = ImportExportHelper.ConvertToInt(strWidth, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIFrame) Bad / invalid value for Width : " + node.Name;
                return false;
            }
            Height = ImportExportHelper.ConvertToInt(strHeight, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIFrame) Bad / invalid value for Height : " + node.Name;
                return false;
            }
            Color = strColor;
            // Only an attribute written as an empty Color reaches this branch, because a missing
            // one keeps the seeded default.
            if (Color == "")
            {
                errdesc = "(DCSUIFrame) Bad / invalid value for Color : " + node.Name;
                return false;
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
            // The returned element is owned by doc but not yet placed in it; the caller appends
            // it.
            XmlNode      xnode = null;
            XmlAttribute xattr = null;

            // create main node
            xnode = doc.CreateElement("Frame");

            // create and set the Id attribute
            xattr = doc.CreateAttribute("Id");
            xattr.Value = ImportExportHelper.FormatGuid(Id);
            xnode.Attributes.Append(xattr);

            // create and set the Name attribute
            xattr = doc.CreateAttribute("Name");
            xattr.Value = Name;
            xnode.Attributes.Append(xattr);

            // create and set the TabId attribute
            xattr = doc.CreateAttribute("TabId");
            xattr.Value = ImportExportHelper.FormatGuid(TabId);
            xnode.Attributes.Append(xattr);

            // create and set the Visible attribute
            xattr = doc.CreateAttribute("Visible");
            // Visible is always written, so reading the element back does not depend on how
            // ConvertToBool treats an empty string.
            xattr.Value = ImportExportHelper.FormatBoolean(Visible);
            xnode.Attributes.Append(xattr);

            // create and set the OriginX attribute
            xattr = doc.CreateAttribute("OriginX");
            xattr.Value = ImportExportHelper.FormatInt(OriginX);
            xnode.Attributes.Append(xattr);

            // create and set the OriginY attribute
            xattr = doc.CreateAttribute("OriginY");
            xattr.Value = ImportExportHelper.FormatInt(OriginY);
            xnode.Attributes.Append(xattr);

            // create and set the Width attribute
            xattr = doc.CreateAttribute("Width");
            xattr.Value = ImportExportHelper.FormatInt(Width);
            xnode.Attributes.Append(xattr);

            // create and set the Height attribute
            xattr = doc.CreateAttribute("Height");
            xattr.Value = ImportExportHelper.FormatInt(Height);
            xnode.Attributes.Append(xattr);

            // create and set the Color attribute
            xattr = doc.CreateAttribute("Color");
            // Color is written as stored; ImportXML rejects an empty value, so a frame with an
            // empty Color does not load back.
            xattr.Value = Color;
            xnode.Attributes.Append(xattr);

            // return final xml node
            return xnode;
        }
    }
}
