using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Text;
using HexagonLoggerPlugIn;

namespace Examples
{
    /// <summary>
    /// The logger host's part: composes the simple entry plug-in, pairs its field store and
    /// translator by PluginId, and decodes the bytes of a text.
    /// </summary>
    public static class SimpleEntryExample
    {
        public static int Run(string text)
        {
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(SimpleLoggerEntry.SimpleEntryTranslator).Assembly));
            foreach (IFieldStore store in container.GetExportedValues<IFieldStore>())
            {
                ITranslator translator = container.GetExportedValues<ITranslator>().First(t => t.PluginId == store.PluginId);
                Console.WriteLine(store.Name + " " + store.PluginId);
                foreach (LogEntryField field in store.GetFieldDefinitions())
                    Console.WriteLine("  field " + field.Name + " (" + field.FieldType + ")");
                byte[] data = Encoding.ASCII.GetBytes(text);
                Console.WriteLine("  whole: " + translator.DecodeLoggerInput(data)[0]);
                Console.WriteLine("  from 1, length 3: " + translator.DecodeLoggerInput(data, 1, 3)[0]);
            }
            return 0;
        }
    }
}
