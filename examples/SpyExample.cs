/*
 * Composes the MEF parts in TalvaRa's assembly and takes from them a message-spy file handler, a
 * system-logger file handler and an attachment decoder. It writes two messages to a spy file,
 * closes it, checks it and reads it back line by line. It then logs the spy file's first line as
 * the attachment of a logger entry, reads that entry back and prints the decoder's rendering of
 * it.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using WAIASPlugInContracts;

namespace Examples
{
    /// <summary>
    /// The log host's part: composes TalvaRa's MEF parts, writes and reads a message-spy file, then
    /// writes a system-logger line and prints what the attachment decoder makes of it.
    /// </summary>
    public static class SpyExample
    {
        public static int Run(string file)
        {
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(TalvaRa.TalvaRaHelper).Assembly));
            IMessageSpyFileHandler spy = container.GetExportedValue<IMessageSpyFileHandler>();
            ISystemLoggerFileHandler logger = container.GetExportedValue<ISystemLoggerFileHandler>();
            ISystemLoggerAttachmentDecoderSimple decoder = container.GetExportedValue<ISystemLoggerAttachmentDecoderSimple>();

            spy.Create(file);
            // Both messages name the spy handler's own Id as their converter.
            spy.AppendLine(DateTime.Now, "Cell1", "Robot", true, 7, "<Start><Speed>100</Speed></Start>", spy.Id);
            spy.AppendLine(DateTime.Now, "Robot", "Cell1", false, 8, "<Done />", spy.Id);
            spy.Close();
            Console.WriteLine("check: " + spy.Check(file));

            // These ref variables receive each line read and are reused later for the logger
            // entry.
            DateTime timestamp = DateTime.MinValue;
            string source = "", destination = "", message = "";
            bool routed = false;
            int id = 0;
            Guid converter = Guid.Empty;
            spy.Open(file);
            // GetNextLine returns false once no line is left, which ends the loop.
            while (spy.GetNextLine(ref timestamp, ref source, ref destination, ref routed, ref id, ref message, ref converter))
                Console.WriteLine(timestamp.ToString("s") + " " + source + " -> " + destination + " routed=" + routed + " #" + id + " " + message);
            spy.Close();

            // For example, if FileExtension were ".x", the spy file "trace.txt" would give the log
            // file "trace.log.x".
            string logFile = Path.ChangeExtension(file, ".log" + logger.FileExtension);
            logger.Create(logFile);
            // The spy file is read with File.ReadAllLines only after its handler is closed, and
            // its first raw line becomes the attachment.
            logger.AppendLine(DateTime.Now, "Cell1", 2, "Robot stopped", File.ReadAllLines(file)[0], decoder.Id);
            logger.Close();
            int entrytype = 0;
            string attachment = "";
            logger.Open(logFile);
            logger.GetNextLine(ref timestamp, ref source, ref entrytype, ref message, ref attachment, ref converter);
            logger.Close();
            Console.WriteLine(source + " type " + entrytype + ": " + message);
            Console.WriteLine(decoder.Decode(attachment));
            return 0;
        }
    }
}
