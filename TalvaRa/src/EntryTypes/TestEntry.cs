/*
 * Builds a test log entry whose detail is three tab-separated text fields. TestEntry fixes the
 * entry token and TestLog format and starts at INFO severity. TestEntryDetail.Parse splits the
 * first line of its input into the three fields, and Convert joins them back with tabs.
 * ConvertXMLData turns an XML packet into indented display lines: the root name first, then each
 * element's leaf children as name/value lines, then its nested children as titled blocks one level
 * deeper.
 */
using System.Text;
using System.Xml;
using System;
using System.Collections.Generic;

namespace TalvaRa.EntryTypes
{
    //This is the test entry class.  This will create a new Hex360LogEntry object
    //with the DetailFormat type TestLog and the Severity as INFO by default
    public class TestEntry : Hex360LogEntry
    {
        public TestEntry()
            : base("TEST", Hex360LogEntryTypes.TestLog)
        {
            // Set after the base constructor runs, so every new TestEntry starts at INFO.
            this.Severity = Hex360SeverityTypes.INFO;
        }
    }
    //This is the detail class for this sample test log entry type.
    public class TestEntryDetail : IHex360Detail
    {
        //Contains the last error that could be set
        private StringBuilder _sb = new StringBuilder();
        private string _lastError = "";
        //Internal fields of the class
        private string _field1;
        private string _field2;
        private string _field3;
        //Settable property
        public string Field1
        {
            get { return _field1; }
            set
            {
                _field1 = value;
                // A null value becomes "" and is trimmed, so a set field is never null; a field
                // that was never set or parsed still holds null.
                if (_field1 == null)
                {
                    _field1 = "";
                }
                _field1 = _field1.Trim();
            }
        }
        //Settable property
        public string Field2
        {
            get { return _field2; }
            set
            {
                _field2 = value;
                if (_field2 == null)
                {
                    _field2 = "";
                }
                _field2 = _field2.Trim();
            }
        }
        //Settable property
        public string Field3
        {
            get { return _field3; }
            set
            {
                _field3 = value;
                if (_field3 == null)
                {
                    _field3 = "";
                }
                _field3 = _field3.Trim();
            }
        }
        //Returns the error that occured, if any
        public string LastError
        {
            get { return _lastError; }
        }
        //Parses the supplied message into its respective parts.
        public bool Parse(string text)
        {
            int pos = 0;
            string entry = "";
            _lastError = "";
            // True when text is null or empty.
            if (!String.IsNullOrEmpty(text) == false)
            {
                _lastError = "Parsed text is null or empty";
                return false;
            }
            // Only the text before the first CRLF is parsed; any further lines are ignored.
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
                _lastError = "Parsed text is empty";
                return false;
            }
            // Parse writes the fields directly and bypasses the setters, so parsed values are not
            // trimmed. Missing fields become "" and extra fields are dropped. For example, "a\tb"
            // gives "a", "b" and "".
            _field1 = GetNextField(ref entry);
            _field2 = GetNextField(ref entry);
            _field3 = GetNextField(ref entry);
            return true;
        }
        /// <summary>
        /// Joins the fields with tabs. A field holding null appends nothing, so an empty detail
        /// still yields two tabs.
        /// </summary>
        public string Convert()
        {
            _lastError = "";
            _sb.Clear();
            _sb.Append(this.Field1);
            _sb.Append('\t');
            _sb.Append(this.Field2);
            _sb.Append('\t');
            _sb.Append(this.Field3);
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
            // Copies characters until the first tab; the i++ steps past the tab so the remainder
            // starts after it. For "a\tb", entry is "a" and text becomes "b". For "a\t" or "a",
            // text becomes "".
            for (i = 0; i < text.Length; i++)
            {
                if (text[i] == '\t')
                {
                    i++;
                    break;
                }
                entry += text[i];
            }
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
        //This helper function converts the xml packet to a readable format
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
            // With no resolver, LoadXml does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(text);
            }
            catch
            {
                // Malformed XML returns null, the same as empty input.
                return null;
            }
            node = doc.DocumentElement;
            if (node == null)
            {
                return null;
            }
            SetKeyValue("Message Name", node.Name, 0, lines);
            SetDataFromXML(node, 0, lines);
            return lines;
        }
        private void SetKeyValue(string name, string value, int level, List<string> lines)
        {
            // The indent is four spaces per level and the name is padded to 32 columns. At level
            // 1, name "Id" and value " 7 " give 4 spaces, "Id", 30 spaces, then " = 7".
            lines.Add(PadEntryForLevel(level) + name.PadRight(32) + " = " + value.Trim());
        }
        private void SetTitle(string name, string value, int level, List<string> lines)
        {
            lines.Add(PadEntryForLevel(level) + name.PadRight(32) + ":");
        }
        private string PadEntryForLevel(int level)
        {
            return new string(' ', level * 4);
        }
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
            // First pass, leaf children only. An empty inner XML gives a name with an empty value;
            // inner XML starting with '<' marks a container that is left for the second pass.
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
                    if (innerXml[0] == '<')
                    {
                        curnode = curnode.NextSibling;
                        continue;
                    }
                    SetKeyValue(curnode.Name, curnode.InnerText, level, lines);
                }
                curnode = curnode.NextSibling;
            }
            // Second pass, containers only. Each gets a title line and is then expanded one level
            // deeper. So at every level all leaf lines come before any nested block, whatever
            // their order in the document.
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
                // SetTitle ignores the value argument, so the container's InnerText is not shown.
                SetTitle(curnode.Name, curnode.InnerText, level, lines);
                SetDataFromXML(curnode, level + 1, lines);
                curnode = curnode.NextSibling;
            }
        }
    }
}
