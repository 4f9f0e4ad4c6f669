using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Globalization;

namespace TalvaRa.EntryTypes
{
    //This class is the second half of a message disposition log entry 
    //that is for AS to AS messaging.
    public class ASMessageEntryDetail : IHex360Detail
    {
        //Contains the last error that could be set
        private StringBuilder _sb = new StringBuilder();
        /// <summary>
        /// Parse and Convert both reset this to empty on entry, so it only describes the most
        /// recent call.
        /// </summary>
        private string _lastError = "";
        //***Field Definitions
        private string _sourceId;
        private string _destinationId;
        private bool _routed;
        private int _eventId;
        private string _messageDetails;

        public ASMessageEntryDetail()
        {
        }
        //The source id of the external application
        public string SourceId
        {
            get { return _sourceId; }
            set
            {
                _sourceId = value;
                if (_sourceId == null)
                {
                    _sourceId = "";
                }
                _sourceId = _sourceId.Trim();
            }
        }
        //The destination id of the external application
        public string DestinationId
        {
            get { return _destinationId; }
            set
            {
                _destinationId = value;
                if (_destinationId == null)
                {
                    _destinationId = "";
                }
                _destinationId = _destinationId.Trim();
            }
        }
        //Has the message been routed
        public bool Routed
        {
            get { return _routed; }
            set { _routed = value; }
        }
        //This is the log event id
        public int EventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }
        //This is the xml message content
        public string MessageDetails
        {
            get { return _messageDetails; }
            set
            {
                _messageDetails = value;
                if (_messageDetails == null)
                {
                    _messageDetails = "";
                }
                _messageDetails = _messageDetails.Trim();
            }
        }
        //Returns the error that occured, if any
        public string LastError
        {
            get { return this._lastError; }
        }
        //Parses the full message body and sets the object variables to their respective value
        public bool Parse(string text)
        {
            string source = "";
            string destination = "";
            string routed = "";
            string eventid = "";
            string xml = "";
            string entry = "";
            int pos = 0;
            int val = 0;
            this._lastError = "";
            // This is true when text is null or empty.
            if (!String.IsNullOrEmpty(text) == false)
            {
                this._lastError = "Parsed text is null or empty";
                return false;
            }
            // Only the first line is read, and anything after the first CRLF is ignored. For
            // example, "A\tB\tY\t7\t<m/>\r\nrest" is parsed as "A\tB\tY\t7\t<m/>".
            pos = text.IndexOf("\r\n");
            if (pos > -1)
            {
                entry = text.Substring(0, pos);
            }
            else
            {
                entry = text;
            }
            if (entry == "")
            {
                this._lastError = "Parsed text is empty";
                return false;
            }
            // The field order is source, destination, routed, event id, then the XML. The XML is
            // whatever remains, so any tabs inside it are kept. A missing field comes back as "".
            source = GetNextField(ref entry);
            destination = GetNextField(ref entry);
            routed = GetNextField(ref entry);
            eventid = GetNextField(ref entry);
            xml = entry.Trim();
            // The routed flag must be exactly "Y" or "N". The check is case-sensitive and the
            // value is not trimmed.
            if (routed != "Y" && routed != "N")
            {
                this._lastError = "Invalid entry for Routed";
                return false;
            }
            try
            {
                // Parsing uses the invariant culture. Non-numeric, empty or overflowing values
                // throw, and the exception is reported as a parse failure.
                val = int.Parse(eventid, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                this._lastError = "Invalid entry for EventId";
                return false;
            }
            // Zero is accepted and only negative ids are rejected.
            if (val < 0)
            {
                this._lastError = "Invalid entry for EventId";
                return false;
            }
            // Properties are assigned only after every check has passed, so a failed Parse leaves
            // the previous values untouched.
            SourceId = source;
            DestinationId = destination;
            if (routed == "Y")
            {
                Routed = true;
            }
            else
            {
                Routed = false;
            }
            EventId = val;
            MessageDetails = xml;
            return true;
        }
        //Converts the ASMessageEntryDetail object to a string
        public string Convert()
        {
            this._lastError = "";
            // The builder is reused between calls, so it must be cleared first.
            _sb.Clear();
            // This writes the same field order that Parse reads, so the output parses back to
            // equal values.
            _sb.Append(this.SourceId);
            _sb.Append('\t');
            _sb.Append(this.DestinationId);
            _sb.Append('\t');
            if (this.Routed == true)
            {
                _sb.Append("Y\t");
            }
            else
            {
                _sb.Append("N\t");
            }
            _sb.Append(this.EventId.ToString(System.Globalization.CultureInfo.InvariantCulture));
            _sb.Append('\t');
            _sb.Append(this.MessageDetails);
            return _sb.ToString();
        }
        //This helper function is used by the Parse method to tokenize the supplied string
        private string GetNextField(ref string text)
        {
            string entry = "";
            int i = 0;
            if (text == "")
            {
                return "";
            }
            for (i = 0; i < text.Length; i++)
            {
                if (text[i] == '\t')
                {
                    // Step past the tab so the remaining text starts at the next field.
                    i++;
                    break;
                }
                entry += text[i];
            }
            // This is reached when there was no tab, or when the tab was the last character.
            if (i >= text.Length)
            {
                text = "";
            }
            else
            {
                text = text.Substring(i);
            }
            return entry;
        }
        //Used by the Visual System Logger to convert the detail of an
        //entry to a string array to display in structured format
        public string[] SystemLoggerConvertData()
        {
            List<string> data = new List<string>();
            List<string> xmldata = null;
            int i = 0;
            data.Add("SOURCE ID       = " + this.SourceId);
            data.Add("DESTINMATION ID = " + this.DestinationId);
            if (this.Routed == true)
            {
                data.Add("ROUTED          = Y");
            }
            else
            {
                data.Add("ROUTED          = N");
            }
            data.Add("EVENT ID        = " + this.EventId.ToString());
            data.Add("EVENT TEXT      = " + EventId.ToString());
            // The result is null when the payload is blank or is not well-formed XML, and in that
            // case no XML lines are added.
            xmldata = ConvertXMLData(this.MessageDetails);
            if (xmldata != null)
            {
                if (xmldata.Count > 0)
                {
                    for (i = 0; i < xmldata.Count; i++)
                    {
                        data.Add(xmldata[i]);
                    }
                }
            }
            // Five header lines are always added, so fewer than six lines means no XML lines were
            // appended.
            if (data.Count < 6)
            {
                data.Add("    *** No Payload Data Available ***");
            }
            return data.ToArray();
        }
        //This helper function is used by the SystemLoggerConvertData
        //function to parse the XML data packet into a structured format
        //based upon the nodes and the levels of the nodes in relation 
        //to a 0-base root node
        private List<string> ConvertXMLData(string text)
        {
            List<string> lines = new List<string>();
            XmlDocument doc = null;
            XmlNode node = null;
            if (text == null)
            {
                return null;
            }
            if (text.Trim() == "")
            {
                return null;
            }
            doc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(text);
            }
            catch
            {
                return null;
            }
            node = doc.DocumentElement;
            if (node == null)
            {
                return null;
            }
            // The root name is listed at level 0, and the root's direct children are also listed
            // at level 0.
            SetKeyValue("Message Name", node.Name, 0, lines);
            SetDataFromXML(node, 0, lines);
            return lines;
        }
        //This helper function is used by the ConvertXMLData function to actually set 
        //the Name of the node and the value of the node with the race value
        private void SetKeyValue(string name, string value, int level, List<string> lines)
        {
            // Names are padded to 32 columns so the values line up, and longer names are not
            // truncated. For example, level 2 adds 8 leading spaces.
            lines.Add(PadEntryForLevel(level) + name.PadRight(32) + " = " + value.Trim());
        }
        //This helper function is used by the ConvertXMLData funciton to set the Name of the node only
        private void SetTitle(string name, string value, int level, List<string> lines)
        {
            // The value argument is not used, and only the name followed by a colon is written.
            lines.Add(PadEntryForLevel(level) + name.PadRight(32) + ":");
        }
        //This helper function pads the entry for a level
        private string PadEntryForLevel(int level)
        {
            return new string(' ', level * 4);
        }
        //This helper function is used by the ConvertXMLData function to convert the values
        //in the node with formats to allign the nodes in level order
        private void SetDataFromXML(XmlNode node, int level, List<string> lines)
        {
            XmlNode curnode = null;
            string innerXml = "";
            if (node == null)
            {
                return;
            }
            if (node.ChildNodes == null)
            {
                return;
            }
            if (node.ChildNodes.Count < 1)
            {
                return;
            }
            // The first pass lists leaf and empty children. The second pass then walks children
            // whose content begins with an element, so within each parent the leaves print before
            // the nested groups.
            curnode = node.ChildNodes[0];
            while (curnode != null)
            {
                innerXml = curnode.InnerXml.Trim();
                if (innerXml == "")
                {
                    SetKeyValue(curnode.Name, "", level, lines);
                }
                else
                {
                    // Content that starts with an element is left for the second pass. Mixed
                    // content that starts with text is shown here as a leaf, using InnerText.
                    if (innerXml[0] == '<')
                    {
                        curnode = curnode.NextSibling;
                        continue;
                    }
                    SetKeyValue(curnode.Name, curnode.InnerText, level, lines);
                }
                curnode = curnode.NextSibling;
            }
            curnode = node.ChildNodes[0];
            while (curnode != null)
            {
                innerXml = curnode.InnerXml.Trim();
                if (innerXml == "")
                {
                    curnode = curnode.NextSibling;
                    continue;
                }
                if (innerXml[0] != '<')
                {
                    curnode = curnode.NextSibling;
                    continue;
                }
                SetTitle(curnode.Name, curnode.InnerText, level, lines);
                SetDataFromXML(curnode, level + 1, lines);
                curnode = curnode.NextSibling;
            }
        }
    }
}
