/*
 * Holds a text label on a tab and converts it to and from a Label XML element. The label carries
 * its identity, owning tab, text, visibility, position and font styling. ExportXML writes every
 * property as an attribute. ImportXML reads them back, requiring Id, Text, TabId, OriginX and
 * OriginY and filling defaults for the font fields. Import gathers attributes into strings, checks
 * presence, then parses and assigns properties in order, returning false with a message in errdesc
 * at the first failure.
 */
using System;
using System.Linq;
using System.Xml;

namespace DCSUIComponent
{
    /// <summary>
    /// Container for label
    /// </summary>
    public class DCSUILabel : IXmlPresistStorage
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DCSUILabel()
        {
            // Text is left null here; ImportXML requires a non-empty Text, so set it before
            // exporting if the XML is to be read back.
            this.Id        = Guid.NewGuid(); 
            this.Visible   = true;
            this.FontSize  = 14; 
            this.Bold      = false; 
            this.Italic    = false; 
            this.Underline = false; 
            this.TextColor = "#FF000000";
        }

        /// <summary>
        /// Constructor with text
        /// </summary>
        /// <param name="text">label text</param>
        public DCSUILabel(string text)
        {
            // Gives the same defaults as the parameterless constructor plus the given text, which
            // is stored as is even when null or empty.
            this.Id        = Guid.NewGuid();
            this.Text      = text;
            this.Visible   = true;
            this.FontSize  = 14;
            this.Bold      = false; 
            this.Italic    = false; 
            this.Underline = false;
            this.TextColor = "#FF000000";
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="item">item to copy</param>
        public DCSUILabel(DCSUILabel item)
        {
            // A null item leaves every property at its type default, so Visible is false and
            // FontSize is 0, unlike the values the other constructors set.
            if (item != null)
            {
                // copy all properties
                this.Id        = item.Id;
                this.Text      = item.Text;
                this.TabId     = item.TabId;
                this.Visible   = item.Visible;
                this.OriginX   = item.OriginX;
                this.OriginY   = item.OriginY;
                this.FontSize  = item.FontSize;
                this.Bold      = item.Bold;
                this.Italic    = item.Italic;
                this.Underline = item.Underline;
                this.TextColor = item.TextColor;
            }
        }

        /// <summary>
        /// Id (auto generated)
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Text to show on screen
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// TAB ID this label belongs to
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
        /// Font Size
        /// </summary>
        public int FontSize { get; set; }

        /// <summary>
        /// Font bold attribute
        /// </summary>
        public bool  Bold { get; set; }

        /// <summary>
        /// Font italic attribute
        /// </summary>
        public bool Italic { get; set; }

        /// <summary>
        /// Font underline attribute
        /// </summary>
        public bool Underline { get; set; }

        /// <summary>
        /// Label text color
        /// </summary>
        public string TextColor { get; set; }

        /// <summary>
        /// Import from an XML node
        /// </summary>
        /// <param name="node">XML element</param>
        /// <param name="errdesc">return error description</param>
        /// <returns>success / failure</returns>
        public bool ImportXML(XmlNode node, ref string errdesc)
        {
            // Assignment happens during parsing. A failure at OriginX, for instance, returns false
            // after Id, TabId, Text and Visible have already been replaced.
            XmlAttribute attribute    = null;
            bool         foundId      = false;
            bool         foundTabId   = false;
            bool         foundText    = false;
            bool         foundOriginX = false;
            bool         foundOriginY = false;
            string       strId        = "";
            string       strTabId     = "";
            string       strText      = "";
            string       strVisible   = "";
            string       strOriginX   = "";
            string       strOriginY   = "";
            string       strFontSize  = "";
            string       strBold      = "";
            string       strItalic    = "";
            string       strUnder     = "";
            string       strTcolor    = "";
            bool         bresult      = false;

            // initialize error report
            errdesc = "";

            // ensure proper node type
            if (node.Name != "Label")
            {
                // The element name must match "Label" exactly and case-sensitively, as ExportXML
                // writes it.
                errdesc = "(DCSUILabel) Invalid node type : " + node.Name;
                return false;
            }

            // check to see if the node has attributes
            if (node.Attributes == null)
            {
                errdesc = "(DCSUILabel) No attributes defined : " + node.Name;
                return false;
            }
            if (node.Attributes.Count < 1)
            {
                errdesc = "(DCSUILabel) No attributes defined : " + node.Name;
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
                    // Each attribute is tested against every known name; names match
                    // case-sensitively and unknown ones are skipped.
                    foundId = true;
                    strId = attribute.Value;
                }
                if (attribute.Name == "TabId")
                {
                    foundTabId = true;
                    strTabId = attribute.Value;
                }
                if (attribute.Name == "Text")
                {
                    foundText = true;
                    strText = attribute.Value;
                }
                if (attribute.Name == "Visible")
                {
                    // Visible has no found flag. When it is absent, an empty string goes to
                    // ConvertToBool and the result replaces whatever Visible held before.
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
                if (attribute.Name == "FontSize")
                {
                    strFontSize = attribute.Value;
                }
                if (attribute.Name == "Bold")
                {
                    strBold = attribute.Value;
                }
                if (attribute.Name == "Italic")
                {
                    strItalic = attribute.Value;
                }
                if (attribute.Name == "Underline")
                {
                    strUnder = attribute.Value;
                }
                if (attribute.Name == "TextColor")
                {
                    strTcolor = attribute.Value;
                }
            }

            // check to see if required attributes were found
            if (foundId == false)
            {
                // Presence is checked in the order Id, Text, TabId, OriginX, OriginY, while
                // parsing below runs Id, TabId, Text; only the first missing attribute is
                // reported.
                errdesc = "(DCSUILabel) Id attribute not found : " + node.Name;
                return false;
            }
            if (foundText == false)
            {
                errdesc = "(DCSUILabel) Text attribute not found : " + node.Name;
                return false;
            }
            if (foundTabId == false)
            {
                errdesc = "(DCSUILabel) TabId attribute not found : " + node.Name;
                return false;
            }
            if (foundOriginX == false)
            {
                errdesc = "(DCSUILabel) OriginX attribute not found : " + node.Name;
                return false;
            }
            if (foundOriginY == false)
            {
                errdesc = "(DCSUILabel) OriginY attribute not found : " + node.Name;
                return false;
            }
            Id = ImportExportHelper.ConvertToGuid(strId, ref bresult);
            // A true flag from the helper is treated as an unparseable value.
            if (bresult == true)
            {
                errdesc = "(DCSUILabel) Bad / invalid value for Id : " + node.Name;
                return false;
            }
            TabId = ImportExportHelper.ConvertToGuid(strTabId, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUILabel) Bad / invalid value for TabId : " + node.Name;
                return false;
            }
            Text = strText;
            // Only the empty string is rejected; text made of spaces passes unchanged.
            if (Text == "")
            {
                errdesc = "(DCSUILabel) Bad / invalid value for Text : " + node.Name;
                return false;
            }
            // The flag from this bool conversion is not checked, so an unreadable Visible does not
            // by itself end the import.
            Visible = ImportExportHelper.ConvertToBool(strVisible, ref bresult);
            OriginX = ImportExportHelper.ConvertToInt(strOriginX, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUILabel) Bad / invalid value for OriginX : " + node.Name;
                return false;
            }
            OriginY = ImportExportHelper.ConvertToInt(strOriginY, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUILabel) Bad / invalid value for OriginY : " + node.Name;
                return false;
            }
            FontSize = ImportExportHelper.ConvertToInt(strFontSize, ref bresult);
            // Any conversion result below 1 falls back to 14, whatever the flag says: a result of
            // 0 or -3 gives 14, while 12 is kept.
            if (FontSize < 1)
            {
                FontSize = 14;
            }
            // Bold, Italic and Underline are optional, and their conversion flags are ignored.
            Bold = ImportExportHelper.ConvertToBool(strBold, ref bresult);
            Italic = ImportExportHelper.ConvertToBool(strItalic, ref bresult);
            Underline = ImportExportHelper.ConvertToBool(strUnder, ref bresult);
            // A missing TextColor takes the constructor default. A present one is trimmed, so an
            // all-space value is stored as the empty string, not the default.
            if (strTcolor == "")
            {
                TextColor = "#FF000000";
            }
            else
            {
                TextColor = strTcolor.Trim();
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
            // The element is created through doc but not inserted into it; the caller places the
            // returned node.
            XmlNode      xnode = null;
            XmlAttribute xattr = null;

            // create main node
            xnode = doc.CreateElement("Label");

            // create and set the Id attribute
            xattr = doc.CreateAttribute("Id");
            xattr.Value = ImportExportHelper.FormatGuid(Id);
            xnode.Attributes.Append(xattr);

            // create and set the TabId attribute
            xattr = doc.CreateAttribute("TabId");
            xattr.Value = ImportExportHelper.FormatGuid(TabId);
            xnode.Attributes.Append(xattr);

            // create and set the Text attribute
            xattr = doc.CreateAttribute("Text");
            // Text is written as stored; an empty Text is exported, but ImportXML refuses it on
            // the way back.
            xattr.Value = Text;
            xnode.Attributes.Append(xattr);

            // create and set the Visible attribute
            xattr = doc.CreateAttribute("Visible");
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

            // create and set the FontSize attribute
            xattr = doc.CreateAttribute("FontSize");
            // FontSize is written even when below 1; on import such a value becomes 14.
            xattr.Value = ImportExportHelper.FormatInt(FontSize);
            xnode.Attributes.Append(xattr);

            // create and set the Bold attribute
            xattr = doc.CreateAttribute("Bold");
            xattr.Value = ImportExportHelper.FormatBoolean(Bold);
            xnode.Attributes.Append(xattr);

            // create and set the Italic attribute
            xattr = doc.CreateAttribute("Italic");
            xattr.Value = ImportExportHelper.FormatBoolean(Italic);
            xnode.Attributes.Append(xattr);

            // create and set the Underline attribute
            xattr = doc.CreateAttribute("Underline");
            xattr.Value = ImportExportHelper.FormatBoolean(Underline);
            xnode.Attributes.Append(xattr);

            // create and set the TextColor attribute
            xattr = doc.CreateAttribute("TextColor");
            xattr.Value = TextColor;
            xnode.Attributes.Append(xattr);

            // return final xml node
            return xnode;
        }
    }
}
