/*
 * Holds one connection item placed on a tab and converts it to and from a Connection XML element.
 * The item carries its identity, owning tab, position, font styling for its label and an optional
 * linked DCSUIData. ExportXML writes every property as an attribute and, when UIData is set,
 * appends the Data element built by DCSUIData.ExportXML. ImportXML reads the same attribute names
 * back and hands the first child node to DCSUIData.ImportXML. Id, Name, TabId, OriginX, OriginY,
 * ComponentName and ConnectionState must be present and usable; the font fields fall back to
 * defaults. A failed check returns false with a message in errdesc.
 */
using System;
using System.Linq;
using System.Xml;

namespace DCSUIComponent
{
    /// <summary>
    /// Container for Connection
    /// </summary>
    public class DCSUIConnection : IXmlPresistStorage
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DCSUIConnection()
        {
            // Every new instance gets a fresh Guid, while ComponentName, ConnectionState, UIData
            // and TabId keep their type defaults. ImportXML rejects an empty ComponentName or
            // ConnectionState, so set both before exporting an object made here if the XML is to
            // be read back.
            this.Id        = Guid.NewGuid();
            this.Name      = "Connection";
            this.FontSize  = 14;
            this.Bold      = false;
            this.Italic    = false;
            this.Underline = false;
            this.TextColor = "#FF000000";
        }

        /// <summary>
        /// Constructor with a name
        /// </summary>
        /// <param name="name">Connection name</param>
        public DCSUIConnection(string name)
        {
            this.Id = Guid.NewGuid();
            this.Name = "Connection";
            this.FontSize = 14;
            this.Bold = false;
            this.Italic = false;
            this.Underline = false;
            this.TextColor = "#FF000000";

            // The argument is stored in ComponentName while Name stays "Connection".
            // ConnectionState starts as "Disconnected", so an object from this constructor already
            // passes the non-empty checks ImportXML applies to both fields.
            this.ComponentName = name;
            this.ConnectionState = "Disconnected";
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="item">item to copy</param>
        public DCSUIConnection(DCSUIConnection item)
        {
            // A null item leaves every property at its type default (Guid.Empty, null strings,
            // zero, false), unlike the other constructors, which fill in defaults.
            if (item != null)
            {
                // copy all properties
                this.Id          = item.Id;
                this.Name        = item.Name;
                // DCSUIData is a class, so only the reference is copied: the copy and the source
                // share one DCSUIData, and a change made through either shows in both.
                this.UIData      = item.UIData;
                this.TabId       = item.TabId;
                this.OriginX     = item.OriginX;
                this.OriginY     = item.OriginY;
                this.ComponentName   = item.ComponentName;
                this.ConnectionState = item.ConnectionState;
                this.FontSize        = item.FontSize;
                this.Bold            = item.Bold;
                this.Italic          = item.Italic;
                this.Underline       = item.Underline;
                this.TextColor       = item.TextColor;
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
        /// TAB ID this connection belongs to
        /// </summary>
        public Guid TabId { get; set; }

        /// <summary>
        /// Link to connection data
        /// </summary>
        public DCSUIData UIData { get; set; }

        /// <summary>
        /// Name of the component
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Current connection state
        /// </summary>
        public string ConnectionState { get; set; }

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
            // Attributes are first gathered into strings and found-flags, then checked for
            // presence, then parsed. Properties are assigned during parsing, so a failure after
            // the Id step returns false with earlier properties already overwritten.
            XmlNode         xnode        = null;
            XmlAttribute    attribute    = null;
            bool            foundId      = false;
            bool            foundName    = false;
            bool            foundTabId   = false;
            bool            foundOriginX = false;
            bool            foundOriginY = false;
            string          strId        = "";
            string          strName      = "";
            string          strTabId     = "";
            string          strOriginX   = "";
            string          strOriginY   = "";
            string          strCname     = "";
            string          strCstate    = "";
            string          strFontSize  = "";
            string          strBold      = "";
            string          strItalic    = "";
            string          strUnder     = "";
            string          strTcolor    = "";
            bool            bresult      = false;
            DCSUIData       dcsdata      = null;

            // initialize error report
            errdesc = "";

            // ensure proper node type
            if (node.Name != "Connection")
            {
                // The element name is compared exactly and case-sensitively, matching the
                // "Connection" element that ExportXML creates.
                errdesc = "(DCSUIConnection) Invalid node type : " + node.Name;
                return false;
            }

            // check to see if the node has attributes
            if (node.Attributes == null)
            {
                // A missing attribute collection and an empty one fail with the same message.
                errdesc = "(DCSUIConnection) No attributes defined : " + node.Name;
                return false;
            }
            if (node.Attributes.Count < 1)
            {
                errdesc = "(DCSUIConnection) No attributes defined : " + node.Name;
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
                    // Every attribute is tested against every known name. Names are matched
                    // case-sensitively, and an attribute with any other name is ignored.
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
                if (attribute.Name == "ComponentName")
                {
                    // ComponentName and ConnectionState have no found flag. A missing attribute
                    // leaves the string empty, which the non-empty checks further down reject, so
                    // both are required in effect.
                    strCname = attribute.Value;
                }
                if (attribute.Name == "ConnectionState")
                {
                    strCstate = attribute.Value;
                }
                if (attribute.Name == "FontSize")
                {
                    // FontSize, Bold, Italic, Underline and TextColor are optional; an absent one
                    // stays empty and is resolved to a value during parsing.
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

            // check to see if name was found
            if (foundId == false)
            {
                // Presence checks run in a fixed order before any parsing, so only the first
                // missing attribute is reported.
                errdesc = "(DCSUIConnection) Id attribute not found : " + node.Name;
                return false;
            }
            if (foundName == false)
            {
                errdesc = "(DCSUIConnection) Name attribute not found : " + node.Name;
                return false;
            }
            if (foundTabId == false)
            {
                errdesc = "(DCSUIConnection) TabId attribute not found : " + node.Name;
                return false;
            }
            if (foundOriginX == false)
            {
                errdesc = "(DCSUIConnection) OriginX attribute not found : " + node.Name;
                return false;
            }
            if (foundOriginY == false)
            {
                errdesc = "(DCSUIConnection) OriginY attribute not found : " + node.Name;
                return false;
            }

            // parse property values
            Id = ImportExportHelper.ConvertToGuid(strId, ref bresult);
            // A true flag from the helper is treated as an unparseable value; the import stops
            // with Id already replaced.
            if (bresult == true)
            {
                errdesc = "(DCSUIConnection) Bad / invalid value for Id : " + node.Name;
                return false;
            }

            Name = strName;
            // Only the empty string is rejected, so a name made of spaces passes.
            if (Name == "")
            {
                errdesc = "(DCSUIConnection) Bad / invalid value for Name : " + node.Name;
                return false;
            }

            TabId = ImportExportHelper.ConvertToGuid(strTabId, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIConnection) Bad / invalid value for TabId : " + node.Name;
                return false;
            }

            OriginX = ImportExportHelper.ConvertToInt(strOriginX, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIConnection) Bad / invalid value for OriginX : " + node.Name;
                return false;
            }

            OriginY = ImportExportHelper.ConvertToInt(strOriginY, ref bresult);
            if (bresult == true)
            {
                errdesc = "(DCSUIConnection) Bad / invalid value for OriginY : " + node.Name;
                return false;
            }

            ComponentName = strCname;
            if (ComponentName == "")
            {
                errdesc = "(DCSUIConnection) Bad / invalid value for ComponentName : " + node.Name;
                return false;
            }

            ConnectionState = strCstate;
            if (ConnectionState == "")
            {
                errdesc = "(DCSUIConnection) Bad / invalid value for ConnectionState : " + node.Name;
                return false;
            }

            // The conversion flag is not checked here. Any result below 1 falls back to 14: a
            // result of 0 or -2 becomes 14, while 18 is kept.
            FontSize = ImportExportHelper.ConvertToInt(strFontSize, ref bresult);
            if (FontSize < 1)
            {
                FontSize = 14;
            }

            // The flags from these bool conversions are ignored, so an absent or unreadable Bold,
            // Italic or Underline does not make the import return false.
            Bold = ImportExportHelper.ConvertToBool(strBold, ref bresult);
            Italic = ImportExportHelper.ConvertToBool(strItalic, ref bresult);
            Underline = ImportExportHelper.ConvertToBool(strUnder, ref bresult);
            // An absent TextColor gets the constructor default. A present one is trimmed, so
            // surrounding spaces are dropped and an all-space value ends up as the empty string
            // rather than the default.
            if (strTcolor == "")
            {
                TextColor = "#FF000000";
            }
            else
            {
                TextColor = strTcolor.Trim();
            }

            // find Data element
            if (node.ChildNodes != null)
            {
                // we only have ONE element in the list as the component has no children
                if (node.ChildNodes.Count != 0)
                {
                    // Only the first child node is examined. If it is not named "Data" (for
                    // example a comment placed ahead of it), UIData is left as it was and the
                    // import still succeeds.
                    xnode = node.ChildNodes[0];
                    if (xnode != null)
                    {
                        // analyze the contents of this xml note
                        if (xnode.Name == "Data")
                        {
                            // create new dcsdata
                            dcsdata = new DCSUIData();

                            // parse / validate
                            if (dcsdata.ImportXML(xnode, ref errdesc) == false)
                            {
                                // DCSUIData.ImportXML has already put its own "(DCSUIData)"
                                // message into errdesc, which is passed up unchanged. The
                                // Connection properties parsed above stay assigned.
                                return false;
                            }

                            // store dcsdata
                            this.UIData = dcsdata;
                        }

                    }


                }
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
            // The element is created by doc but not inserted into it; the caller must append the
            // returned node where it belongs.
            XmlNode         xnode   = null;
            XmlAttribute    xattr   = null;
            XmlNode         xchild  = null;
            DCSUIData       dcsdata = null;

            // create main node
            xnode = doc.CreateElement("Connection");

            // create and set the Id attribute
            xattr = doc.CreateAttribute("Id");
            // Attribute names written here must match the names ImportXML looks for, since they
            // are compared exactly on the way back in.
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

            // create and set the OriginX attribute
            xattr = doc.CreateAttribute("OriginX");
            xattr.Value = ImportExportHelper.FormatInt(OriginX);
            xnode.Attributes.Append(xattr);

            // create and set the OriginY attribute
            xattr = doc.CreateAttribute("OriginY");
            xattr.Value = ImportExportHelper.FormatInt(OriginY);
            xnode.Attributes.Append(xattr);

            // create and set the ComponentName attribute
            xattr = doc.CreateAttribute("ComponentName");
            // ComponentName and ConnectionState are written as they stand; ImportXML rejects
            // either when empty, so a round trip needs both set.
            xattr.Value = ComponentName;
            xnode.Attributes.Append(xattr);

            // create and set the ConnectionState attribute
            xattr = doc.CreateAttribute("ConnectionState");
            xattr.Value = ConnectionState;
            xnode.Attributes.Append(xattr);

            // create and set the FontSize attribute
            xattr = doc.CreateAttribute("FontSize");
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

            // export connection UI data, only when one is linked
            if (UIData != null)
            {
                // The child is built from the same doc, so it can be appended directly. With
                // UIData null no child is written, and a later ImportXML leaves UIData untouched.
                dcsdata = this.UIData;
                xchild = dcsdata.ExportXML(doc);
                xnode.AppendChild(xchild);
            }

            // return final xml node
            return xnode;
        }
    }
}
