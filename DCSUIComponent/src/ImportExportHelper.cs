/*
 * Static helpers that turn values into the text stored in layout XML and back, build the right
 * item class from an element name, and load or save a whole DCSUILayout from a file or a string.
 * Import runs from ImportXmlFromFile to ImportXmlFromString, then DCSUILayout.ImportXML,
 * DCSUITab.ImportXML and CreateItem. Each Convert method resets its err flag at entry, so callers
 * can reuse one flag across calls. Export goes the other way through the same ExportXML chain.
 */
namespace DCSUIComponent {
    using System;
    using System.Xml;
    using System.IO;
    using System.Globalization;

    public class ImportExportHelper {

        /// <summary>
        /// Writes the DateTime.ToBinary value as invariant digits, which keeps the DateTime's Kind;
        /// ConverToDateTime reverses this with FromBinary.
        /// </summary>
        public static string FormatDateTime(DateTime value) {
            return value.ToBinary().ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens or braces, a form Guid.TryParse in
        /// ConvertToGuid accepts.
        /// </summary>
        public static string FormatGuid(Guid value) {
            return value.ToString("N");
        }

        public static string FormatBoolean(bool value) {
            if (value) {
                return "True";
            }
            return "False";
        }

        public static string FormatInt(int value) {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Never reports an error: " True " gives true, while "yes", "1" or an empty string give
        /// false. A null value throws on Trim.
        /// </summary>
        public static bool ConvertToBool(string value, ref bool err) {
            err = false;
            if (value.Trim().ToLower() == "true") {
                return true;
            }
            return false;
        }

        public static Guid ConvertToGuid(string value, ref bool err) {
            Guid _value;
            err = false;
            if (!Guid.TryParse(value, out _value)) {
                err = true;
                return Guid.Empty;
            }
            return _value;
        }

        /// <summary>
        /// Empty text, non-digits or a value outside the Int32 range give 0 with err set.
        /// </summary>
        public static int ConvertToInt(string value, ref bool err) {
            int _value;
            err = false;
            if (!Int32.TryParse(value, out _value)) {
                err = true;
                return 0;
            }
            return _value;
        }

        /// <summary>
        /// Text that is not a valid Int64 sets err and gives 1 January 2000.
        /// </summary>
        public static DateTime ConverToDateTime(string value, ref bool err) {
            long _value = 0;
            err = false;
            if (!Int64.TryParse(value, out _value)) {
                err = true;
                return new DateTime(2000,1,1);
            }
            return DateTime.FromBinary(_value);
        }

        /// <summary>
        /// Chooses the item class from the element name, matched case-sensitively; any other name,
        /// or a failed item import, returns null with errdesc explaining why.
        /// </summary>
        public static DCSUIItem CreateItem(XmlNode node, ref string errdesc) {
            DCSUIItemCheckbox checkbox = null;
            DCSUIItemLed led = null;
            DCSUIItemTextBox txtbox = null;

            errdesc = "";
            if (node == null) {
                errdesc = "(CreateItem) Null node refereence";
                return null;
            }
            if (node.Name == "ItemLed") {
                led = new DCSUIItemLed();
                if (!led.ImportXML(node, ref errdesc)) {
                    return null;
                }
                return led;
            }
            if (node.Name == "ItemTextBox") {
                txtbox = new DCSUIItemTextBox();
                if (!txtbox.ImportXML(node, ref errdesc)) {
                    return null;
                }
                return txtbox;
            }
            if (node.Name == "ItemCheckBox") {
                checkbox = new DCSUIItemCheckbox();
                if (!checkbox.ImportXML(node, ref errdesc)) {
                    return null;
                }
                return checkbox;
            }

            errdesc = "(CreateItem) Bad / invalid DCSUIItem node name : " + node.Name;
            return null;
        }

        /// <summary>
        /// A null or blank name, or a file that cannot be opened or read, gives null with errdesc
        /// set instead of an exception; otherwise the whole text is parsed by ImportXmlFromString.
        /// </summary>
        public static DCSUILayout ImportXmlFromFile(string filename, ref string errdesc) {
            string str = "";
            StreamReader filereader = null;

            errdesc = "";
            if (filename == null) {
                errdesc = "Unable to parse XML : invalid file specification";
                return null;
            }
            if (filename.Trim() == "") {
                errdesc = "Unable to parse XML : invalid file specification";
                return null;
            }
            try {
                filereader = new StreamReader(filename);
                str = filereader.ReadToEnd();
            }
            catch {
                if (filereader != null) {
                    filereader.Close();
                    filereader.Dispose();
                }
                errdesc = "Unable to parse XML : unable to0 load file";
                return null;
            }
            filereader.Close();
            filereader.Dispose();
            return ImportXmlFromString(str, ref errdesc);
        }

        public static DCSUILayout ImportXmlFromString(string str, ref string errdesc) {
            DCSUILayout layout = new DCSUILayout();
            XmlDocument doc = new XmlDocument();
            XmlNode node = null;

            // With no resolver, external DTDs and entities referenced by the text are not fetched
            // while loading.
            doc.XmlResolver = null;
            errdesc = "";
            if (str == null) {
                errdesc = "Unable to parse XML : noting to parse";
                return null;
            }
            if (str.Trim() == "") {
                errdesc = "Unable to parse XML : noting to parse";
                return null;
            }
            try {
                doc.LoadXml(str);
            }
            catch (Exception ex) {
                errdesc = "Unable to parse XML : " + ex.Message;
                return null;
            }

            node = doc.DocumentElement;
            if (node == null) {
                errdesc = "Unable to parse XML : no information loaded";
                return null;
            }

            // The root element must be "Layout"; on any import failure, the half-filled layout is
            // discarded and null is returned.
            if (!layout.ImportXML(node, ref errdesc)) {
                return null;
            }

            return layout;
        }

        /// <summary>
        /// The element from ExportXML is created by doc but not attached; AppendChild makes it the
        /// root. No XML declaration is added to the string.
        /// </summary>
        public static string ExportXmlAsString(DCSUILayout layout) {
            XmlDocument doc = new XmlDocument();
            XmlNode node = null;

            node = layout.ExportXML(doc);
            doc.AppendChild(node);

            return doc.OuterXml;
        }

        /// <summary>
        /// Only Save is guarded: a failed write gives false, while a null layout or an exception
        /// inside ExportXML still propagates.
        /// </summary>
        public static bool ExportXmlAsFile(DCSUILayout layout, string filename) {
            XmlDocument doc = new XmlDocument();
            XmlNode node = null;

            node = layout.ExportXML(doc);
            doc.AppendChild(node);
            try {
                doc.Save(filename);
            }
            catch {
                return false;
            }
            return true;
        }

    }
}
