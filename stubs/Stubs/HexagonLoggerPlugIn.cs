// Stand-in for the logger host's contract library (HexagonLoggerPlugIn): the field store and
// translator contracts, and the field definition they exchange. Not the host's own code.
using System;
using System.Globalization;

namespace HexagonLoggerPlugIn
{
    /// <summary>The kinds of value a log entry field holds.</summary>
    public enum HexagonLoggerFieldType
    {
        Text
    }

    /// <summary>One field of a log entry: its name and the kind of value it holds.</summary>
    public class LogEntryField
    {
        public LogEntryField(string name, HexagonLoggerFieldType fieldType)
        {
            Name = name;
            FieldType = fieldType;
        }

        public string Name { get; private set; }
        public HexagonLoggerFieldType FieldType { get; private set; }
    }

    /// <summary>Tells the host which fields an entry type has.</summary>
    public interface IFieldStore
    {
        Guid PluginId { get; }
        string Name { get; }
        void SetCulture(CultureInfo cultureinfo);
        LogEntryField[] GetFieldDefinitions();
    }

    /// <summary>Decodes the logger's raw input into one value per field.</summary>
    public interface ITranslator
    {
        Guid PluginId { get; }
        string Name { get; }
        void SetCulture(CultureInfo cultureinfo);
        object[] DecodeLoggerInput(byte[] data);
        object[] DecodeLoggerInput(byte[] data, int offset, int length);
    }
}
