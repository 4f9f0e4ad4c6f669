// Stand-in for the log hosts' contract library (WAIASPlugInContracts): the three interfaces that
// TalvaRa's MEF parts implement, with the members those parts implement. Not the hosts' own code.
using System;
using System.Globalization;

namespace WAIASPlugInContracts
{
    /// <summary>Reads and writes message-spy log files.</summary>
    public interface IMessageSpyFileHandler
    {
        Guid Id { get; }
        string Name { get; }
        string FileExtension { get; }
        long CurrentPosition { get; }
        long LogSize { get; }
        void SetCulture(CultureInfo cultureinfo);
        bool Create(string filepathandname);
        bool Open(string filepathandname);
        bool Check(string filepathandname);
        void Close();
        bool AppendLine(DateTime timestamp, string sourceid, string destinationid, bool routed, int messageid, string message, Guid converterid);
        bool GetNextLine(ref DateTime timestamp, ref string sourceid, ref string destinationid, ref bool routed, ref int messageid, ref string message, ref Guid converterid);
    }

    /// <summary>Reads and writes system-logger log files.</summary>
    public interface ISystemLoggerFileHandler
    {
        Guid Id { get; }
        string Name { get; }
        string FileExtension { get; }
        long CurrentPosition { get; }
        long LogSize { get; }
        void SetCulture(CultureInfo cultureinfo);
        bool Create(string filepathandname);
        bool Open(string filepathandname);
        bool Check(string filepathandname);
        void Close();
        bool AppendLine(DateTime timestamp, string sourceid, int entrytype, string message, string attachment, Guid converterid);
        bool GetNextLine(ref DateTime timestamp, ref string sourceid, ref int entrytype, ref string message, ref string attachment, ref Guid converterid);
    }

    /// <summary>Turns a logged attachment into readable text.</summary>
    public interface ISystemLoggerAttachmentDecoderSimple
    {
        Guid Id { get; }
        string GetName();
        void SetCulture(CultureInfo cultureinfo);
        string Decode(string attachment);
    }
}
