/*
 * Exercises the log library: the MEF-exported message-spy and system-logger file handlers, the
 * attachment decoder, and the parsing rules for records, collections, severities, entry types and
 * dates. Handlers write with Create, AppendLine and Close, and Check validates the closed file.
 * They read back with Open and then GetNextLine, which returns false once the file is exhausted.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using TalvaRa;
using WAIASPlugInContracts;
using Xunit;

namespace Tests
{
    public class TalvaRaTests
    {
        /// <summary>
        /// Handlers are resolved as exports of the TalvaRa assembly rather than constructed
        /// directly.
        /// </summary>
        static readonly CompositionContainer Container = new CompositionContainer(new AssemblyCatalog(typeof(TalvaRaHelper).Assembly));
        /// <summary>
        /// A leap-day timestamp with nonzero milliseconds, so the round trips also check leap-year
        /// dates and millisecond precision.
        /// </summary>
        static readonly DateTime When = new DateTime(2024, 2, 29, 13, 5, 9, 7);

        static string TempFile()
        {
            // A unique temp path with the .360 extension, so tests never share a file.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".360");
        }

        [Fact]
        public void MessageSpyLinesRoundTrip()
        {
            IMessageSpyFileHandler spy = Container.GetExportedValue<IMessageSpyFileHandler>();
            string file = TempFile();
            Assert.True(spy.Create(file));
            // The handler's own Id is written as the converter and expected back, along with an
            // empty destination and a false routed flag.
            Assert.True(spy.AppendLine(When, "Cell1", "Robot", true, 7, "<Start><Speed>100</Speed></Start>", spy.Id));
            Assert.True(spy.AppendLine(When.AddSeconds(1), "Robot", "", false, 0, "plain", spy.Id));
            spy.Close();
            Assert.True(spy.Check(file));

            DateTime timestamp = DateTime.MinValue;
            string source = "", destination = "", message = "";
            bool routed = false;
            int id = -1;
            Guid converter = Guid.Empty;
            Assert.True(spy.Open(file));
            Assert.True(spy.GetNextLine(ref timestamp, ref source, ref destination, ref routed, ref id, ref message, ref converter));
            Assert.Equal(When, timestamp);
            Assert.Equal(new object[] { "Cell1", "Robot", true, 7, "<Start><Speed>100</Speed></Start>", spy.Id }, new object[] { source, destination, routed, id, message, converter });
            Assert.True(spy.GetNextLine(ref timestamp, ref source, ref destination, ref routed, ref id, ref message, ref converter));
            Assert.Equal(new object[] { "Robot", "", false, 0, "plain" }, new object[] { source, destination, routed, id, message });
            Assert.False(spy.GetNextLine(ref timestamp, ref source, ref destination, ref routed, ref id, ref message, ref converter));
            spy.Close();
        }

        [Fact]
        public void SystemLoggerLinesRoundTrip()
        {
            ISystemLoggerFileHandler logger = Container.GetExportedValue<ISystemLoggerFileHandler>();
            string file = TempFile();
            Guid converter = Guid.NewGuid();
            Assert.True(logger.Create(file));
            Assert.True(logger.AppendLine(When, "Cell1", 2, "error", "attached text", converter));
            // A null attachment reads back as an empty string, and the out-of-range type 5 reads
            // back as 0.
            Assert.True(logger.AppendLine(When, "Cell1", 1, "warning", null, converter));
            Assert.True(logger.AppendLine(When, "Cell1", 5, "info", "", converter));
            logger.Close();
            Assert.True(logger.Check(file));

            DateTime timestamp = DateTime.MinValue;
            string source = "", message = "", attachment = "";
            int type = -1;
            Guid read = Guid.Empty;
            Assert.True(logger.Open(file));
            Assert.True(logger.GetNextLine(ref timestamp, ref source, ref type, ref message, ref attachment, ref read));
            Assert.Equal(new object[] { When, "Cell1", 2, "error", "attached text", converter }, new object[] { timestamp, source, type, message, attachment, read });
            Assert.True(logger.GetNextLine(ref timestamp, ref source, ref type, ref message, ref attachment, ref read));
            Assert.Equal(new object[] { 1, "warning", "" }, new object[] { type, message, attachment });
            Assert.True(logger.GetNextLine(ref timestamp, ref source, ref type, ref message, ref attachment, ref read));
            Assert.Equal(0, type);
            logger.Close();
        }

        [Fact]
        public void HandlersRefuseBadCalls()
        {
            IMessageSpyFileHandler spy = Container.GetExportedValue<IMessageSpyFileHandler>();
            ISystemLoggerFileHandler logger = Container.GetExportedValue<ISystemLoggerFileHandler>();
            string file = TempFile();
            // Appending before Create fails, as do opening a file still being written, a negative
            // id and a whitespace-only source.
            Assert.False(spy.AppendLine(When, "a", "b", false, 1, "m", spy.Id));
            Assert.False(logger.AppendLine(When, "a", 0, "m", "", spy.Id));
            Assert.True(spy.Create(file));
            Assert.False(spy.Open(file));
            Assert.False(spy.AppendLine(When, "a", "b", false, -1, "m", spy.Id));
            Assert.False(spy.AppendLine(When, " ", "", false, 1, "m", spy.Id));
            spy.Close();
            // A closed file with no records fails Check, as does a record with an impossible day
            // of month or a missing path.
            Assert.False(spy.Check(file));
            File.WriteAllText(file, "2024/02/30: 10:00:00.000\tAUTOMATION SERVER\tMESSAGESPY\t\t\tTRACE\t0\ta\tb\tY\t1\t<m/>\r\n");
            Assert.False(spy.Check(file));
            Assert.False(spy.Check(file + ".missing"));
            Assert.True(logger.Create(file));
            Assert.False(logger.AppendLine(When, "  ", 0, "m", "", spy.Id));
            logger.Close();
        }

        [Fact]
        public void DecoderDescribesMessageSpyAndTestLines()
        {
            ISystemLoggerAttachmentDecoderSimple decoder = Container.GetExportedValue<ISystemLoggerAttachmentDecoderSimple>();
            string spyLine = "2024/02/29: 13:05:09.007\tAUTOMATION SERVER\tMESSAGESPY\t\t\tTRACE\t0\tCell1\tRobot\tY\t7\t<Start><Speed>100</Speed><Axis><X>1</X></Axis></Start>";
            string text = decoder.Decode(spyLine);
            // Spy fields become indented Name = value lines. The XML payload starts with the root
            // element and message number. Child elements are indented four spaces per level with
            // names padded to a column, and a parent element gets no value.
            Assert.Contains("    Source ID = Cell1\r\n    Destination ID = Robot\r\n    Routed = Y\r\n    Event ID = 7\r\n    --- Event Data ---\r\n    Event ID = Start (Message #7)\r\n", text);
            Assert.Contains("        Speed                            = 100\r\n        Axis                            \r\n            X                                = 1\r\n", text);
            string testLine = "2024/02/29: 13:05:09.007\tTEST\tUNIT\t\t\tINFO\t2\tone\ttwo\tthree";
            // Records of other kinds list the severity, then their remaining fields numbered from
            // 1.
            Assert.Contains("    Severity Code = INFO\r\n    Field #1 = one\r\n    Field #2 = two\r\n    Field #3 = three\r\n", decoder.Decode(testLine));
        }

        [Fact]
        public void CollectionSplitsRecordsAndStopsAtABadOne()
        {
            string a = "2024/02/29: 13:05:09.007\tTEST\tUNIT\tu1\tu2\tINFO\t2\tone\ttwo\tthree";
            string b = "2024/03/01: 00:00:00.000\tAUTOMATION SERVER\tLOG\t\t\tERROR\t1\tdebug text";
            Hex360LogEntryCollection entries = new Hex360LogEntryCollection();
            // Records are split on CRLF. The seventh field selects the detail format, 1 giving
            // ASDebugLog and 2 TestLog, and Convert returns each record with a trailing CRLF.
            Assert.True(entries.Parse(a + "\r\n" + b));
            Assert.Equal(2, entries.Count);
            Assert.Equal(Hex360LogEntryTypes.ASDebugLog, entries[1].DetailFormat);
            Assert.Equal(Hex360SeverityTypes.ERROR, entries[1].Severity);
            Assert.Equal(new[] { a + "\r\n", b + "\r\n" }, entries.Convert());
            Assert.Equal(Hex360LogEntryTypes.TestLog, TalvaRaHelper.GetEntryType(a));

            Hex360LogEntryCollection bad = new Hex360LogEntryCollection();
            // Parsing stops at the first line that is not a record and returns false; earlier
            // records stay and later ones are never added.
            Assert.False(bad.Parse(a + "\r\nnot a record\r\n" + b + "\r\n"));
            Assert.Single(bad);
        }

        [Fact]
        public void SeverityEntryTypeAndDateRules()
        {
            // Severity names match case-sensitively and the _LASTTYPE marker is refused. Values
            // outside the enum print as UNKNOWNTYPE, entry types print as their number or -1, and
            // unknown numbers parse to UnkownType.
            Assert.Equal(Hex360SeverityTypes.WARN, TalvaRaHelper.TextToSeverity("WARN"));
            Assert.Equal(Hex360SeverityTypes.UnknownType, TalvaRaHelper.TextToSeverity("warn"));
            Assert.Equal(Hex360SeverityTypes.UnknownType, TalvaRaHelper.TextToSeverity("_LASTTYPE"));
            Assert.Equal("TRACE", TalvaRaHelper.SeverityToText(Hex360SeverityTypes.TRACE));
            Assert.Equal("UNKNOWNTYPE", TalvaRaHelper.SeverityToText((Hex360SeverityTypes)9));
            Assert.Equal("2", TalvaRaHelper.EntryTypeToText(Hex360LogEntryTypes.TestLog));
            Assert.Equal("-1", TalvaRaHelper.EntryTypeToText((Hex360LogEntryTypes)7));
            Assert.Equal(Hex360LogEntryTypes.UnkownType, TalvaRaHelper.TextToEntryType("3"));

            Hex360LogEntry entry = new Hex360LogEntry();
            // Dates must be real calendar days: a leap day is accepted only in a leap year, and
            // day 32 is refused.
            Assert.False(entry.Parse("2023/02/29: 10:00:00.000\tTEST\tUNIT\t\t\tINFO\t2\tx"));
            Assert.False(entry.Parse("2024/01/32: 10:00:00.000\tTEST\tUNIT\t\t\tINFO\t2\tx"));
            Assert.True(entry.Parse("2024/02/29: 10:00:00.000\tTEST\tUNIT\t\t\tINFO\t2\tx"));
            // Detail parsers return false for null input.
            Assert.False(new TalvaRa.EntryTypes.ASDebugLogEntryDetail().Parse(null));
        }
    }
}
