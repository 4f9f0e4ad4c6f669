/*
 * Composes the plug-in assembly through MEF and checks its field store and translator exports. The
 * two must report the same plug-in id and name, and the store must define one Text field named
 * Description. DecodeLoggerInput is expected to turn ASCII bytes, or a slice of them, into one
 * string value.
 */
using System.ComponentModel.Composition.Hosting;
using System.Text;
using HexagonLoggerPlugIn;
using Xunit;

namespace Tests
{
    public class SimpleEntryTests
    {
        /// <summary>
        /// One container serves both tests. GetExportedValue throws unless exactly one export of
        /// the asked interface is found.
        /// </summary>
        static readonly CompositionContainer Container = new CompositionContainer(new AssemblyCatalog(typeof(SimpleLoggerEntry.SimpleEntryTranslator).Assembly));

        [Fact]
        public void ComposedPairDescribesAndDecodesEntries()
        {
            IFieldStore store = Container.GetExportedValue<IFieldStore>();
            ITranslator translator = Container.GetExportedValue<ITranslator>();
            Assert.Equal(store.PluginId, translator.PluginId);
            Assert.Equal(store.Name, translator.Name);
            LogEntryField field = Assert.Single(store.GetFieldDefinitions());
            Assert.Equal("Description", field.Name);
            Assert.Equal(HexagonLoggerFieldType.Text, field.FieldType);

            byte[] data = Encoding.ASCII.GetBytes("Hello");
            Assert.Equal(new object[] { "Hello" }, translator.DecodeLoggerInput(data));
            // Offset 1, length 3 of Hello gives ell. Offset 3 with length 10 overruns, and the
            // result is expected to be clipped to lo rather than throw.
            Assert.Equal(new object[] { "ell" }, translator.DecodeLoggerInput(data, 1, 3));
            Assert.Equal(new object[] { "lo" }, translator.DecodeLoggerInput(data, 3, 10));
        }

        [Fact]
        public void BadInputGivesOneEmptyValue()
        {
            ITranslator translator = Container.GetExportedValue<ITranslator>();
            // Null data, a negative offset and a negative length are each expected to give one
            // empty string, not an exception or an empty array.
            Assert.Equal(new object[] { "" }, translator.DecodeLoggerInput(null));
            Assert.Equal(new object[] { "" }, translator.DecodeLoggerInput(new byte[] { 65 }, -1, 1));
            Assert.Equal(new object[] { "" }, translator.DecodeLoggerInput(new byte[] { 65 }, 0, -1));
        }
    }
}
