/*
 * Exported through MEF as an ITranslator, it turns raw bytes into a one-element array holding a
 * string. Both overloads end in the ranged one, which reuses one StringBuilder field, so one
 * instance must not decode on two threads at once.
 */
using System;
using System.ComponentModel.Composition;
using System.Text;
using System.Globalization;
using HexagonLoggerPlugIn;


namespace SimpleLoggerEntry
{
    [Export(typeof(ITranslator))]
    public class SimpleEntryTranslator : ITranslator
    {
        private Guid _id = new Guid("1E5DAF36-2506-4097-8A98-BDB8740AC69C");
        private string _name = "SimpleEntry";
        private CultureInfo _culture = CultureInfo.InvariantCulture;
        private StringBuilder _sb = new StringBuilder();

        public SimpleEntryTranslator()
        { }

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

        //base call for decoding - overloads
        public object[] DecodeLoggerInput(byte[] data)
        {
            // Null data gives length 0, so the result is a single empty string.
            return DecodeLoggerInput(data, 0, data == null ? 0 : data.Length);

        }
        public object[] DecodeLoggerInput(byte[] data, int offset, int length)
        {
            object[] values = new object[1];
            int i = 0;
            int j = offset;

            _sb.Clear();

            if (data != null && offset > -1 && length > 0)
            {
                for (i = 0; i < length; i++)
                {
                    try
                    {
                        // Each byte becomes the char with the same code, e.g. 0x41 gives 'A', with
                        // no text encoding applied.
                        _sb.Append(Convert.ToChar(data[j]));
                        j++;
                    }
                    catch
                    {
                        // Reading past the array end throws and stops the loop, so data of length
                        // 3 with offset 1 and length 5 yields two chars.
                        break;
                    }
                }
            }

            values[0] = _sb.ToString();

            return values;

        }

    }
}
