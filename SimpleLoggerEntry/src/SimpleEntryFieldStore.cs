/*
 * Exported through MEF as an IFieldStore, it describes a SimpleEntry record as a single text field
 * named Description, built once in the constructor. Its plugin id and name match those of
 * SimpleEntryTranslator.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using HexagonLoggerPlugIn;


namespace SimpleLoggerEntry
{
    //export this class to MEF
    [Export(typeof(IFieldStore))]
    public class SimpleEntryFieldStore : IFieldStore
    {
       private LogEntryField[] _fields;
       private Guid _id = new Guid("1E5DAF36-2506-4097-8A98-BDB8740AC69C");
       private string _name = "SimpleEntry";
       private CultureInfo _culture = CultureInfo.InvariantCulture;


        public SimpleEntryFieldStore()
        {
            //Log entry will have one field for this example
            _fields = new LogEntryField[1];
            _fields[0] = new LogEntryField("Description", HexagonLoggerFieldType.Text);
        }

        public Guid PluginId
        {
            get { return _id; }
        }

        public void SetCulture(CultureInfo cultureinfo)
        {
            _culture = cultureinfo;
        }


        public string Name
        {
            get { return _name; }
        }

        public LogEntryField[] GetFieldDefinitions()
        {

            // Every call returns the same array instance, so a change one caller makes is seen by
            // later callers.
            return _fields;
        }
    }
}
