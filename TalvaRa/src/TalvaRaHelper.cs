using System;
using System.Text;
using TalvaRa.EntryTypes;

namespace TalvaRa
{
    public class TalvaRaHelper
    {
        //Converts a text representation to a Hex360SeverityTypes type
        public static Hex360SeverityTypes TextToSeverity(string text)
        {
            Hex360SeverityTypes ret = Hex360SeverityTypes.UnknownType;
            if (String.IsNullOrEmpty(text) == true)
                return ret;
            // The range markers and the unknown value are refused by name. The Enum.Parse overload
            // used is case-sensitive, so "info" gives UnknownType.
            if (text.Trim().ToUpper() == "_FIRSTTYPE" || text.Trim().ToUpper() == "_LASTTYPE" || text.Trim().ToUpper() == "UNKNOWNTYPE")
                return ret;
            try
            {
                // A string that does not parse leaves ret as UnknownType.
                ret = (Hex360SeverityTypes)Enum.Parse(typeof(Hex360SeverityTypes), text);
            }
            catch
            { }
            return ret;
        }
        //Converts a Hex360SeverityTypes to its text representation
        public static string SeverityToText(Hex360SeverityTypes severity)
        {
            string ret = "UNKNOWNTYPE";
            // Values outside the range from _FirstType to _LastType are written as "UNKNOWNTYPE".
            if (severity < Hex360SeverityTypes._FirstType || severity > Hex360SeverityTypes._LastType)
            {
                return ret;
            }
            if (severity == Hex360SeverityTypes._FirstType)
                return Hex360SeverityTypes._FirstType.ToString();
            if (severity == Hex360SeverityTypes.TRACE)
                return Hex360SeverityTypes.TRACE.ToString();
            // The severity names are already upper case, so ToUpper keeps the text matching what
            // TextToSeverity accepts.
            return severity.ToString().ToUpper();
        }
        //Converts a Hex360LogEntryTypes type to its textual representation
        public static string EntryTypeToText(Hex360LogEntryTypes entrytype)
        {
            if (entrytype < Hex360LogEntryTypes._FirstType || entrytype > Hex360LogEntryTypes._LastType)
            {
                // Entry types are written as numbers, so TestLog becomes "2" and an out-of-range
                // value becomes "-1".
                return ((int)Hex360LogEntryTypes.UnkownType).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return ((int)entrytype).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        //Converts a text representation to a Hex360LogEntryTypes type
        public static Hex360LogEntryTypes TextToEntryType(string text)
        {
            Hex360LogEntryTypes ret = Hex360LogEntryTypes.UnkownType;
            int num = 0;
            int num2 = 0;
            int i = 0;
            string[] list;
            if (String.IsNullOrEmpty(text) == true)
                return ret;
            try
            {
                // The text must be a base-10 integer, otherwise the result is UnkownType.
                num = System.Convert.ToInt32(text, 10);
            }
            catch
            {
                return ret;
            }
            // Only numbers from _FirstType to _LastType, currently 0 to 2, go past this point.
            if (num < (int)Hex360LogEntryTypes._FirstType || num > (int)Hex360LogEntryTypes._LastType)
            {
                return ret;
            }
            list = Enum.GetNames(typeof(Hex360SeverityTypes));
            for (i = 0; i < list.Length; i++)
            {
                num2 = (int)Enum.Parse(typeof(Hex360SeverityTypes), list[i]);
                if (num2 == num)
                {
                    ret = (Hex360LogEntryTypes)num;
                    break;
                }
            }
            return ret;
        }
        //Gets the field with the position 'pos' from the string 'data'
        //By default, the delimiter between the fields is a tab char
        public static string GetField(int pos, string data)
        {
            // Fields are zero-based and tab-separated. For example, GetField(1, "a\tb\tc") returns
            // "b". When the field does not exist, the result is "".
            StringBuilder sb = new StringBuilder();
            int curpos = 0;
            int start = 0;
            bool notFound = true;
            int i;
            for (i = 0; i < data.Length; i++)
            {
                if (curpos == pos)
                {
                    notFound = false;
                    start = i;
                    break;
                }
                if (data[i] == '\t')
                {
                    curpos++;
                }
            }
            if (notFound == true)
            {
                return "";
            }
            for (i = start; i < data.Length; i++)
            {
                if (data[i] == '\t')
                {
                    break;
                }
                sb.Append(data[i]);
            }
            return sb.ToString();
        }
        //Gets the last field from the position 'pos' in the string 'data'
        //this takes into account delimiters and the length of the string.
        //By defauly, the delimiter between the fields is a tab char
        public static string GetLastField(int pos, string data)
        {
            // This returns everything from field pos onward, tabs included. For example,
            // GetLastField(1, "a\tb\tc") returns "b\tc".
            int curpos = 0;
            int start = 0;
            bool notFound = true;
            int i;
            for (i = 0; i < data.Length; i++)
            {
                if (curpos == pos)
                {
                    notFound = false;
                    start = i;
                    break;
                }
                if (data[i] == '\t')
                {
                    curpos++;
                }
            }
            if (notFound == true)
            {
                return "";
            }
            return data.Substring(start);
        }
        //This method gets the Entry type token from the log entry so the factory method
        //'DetailEntryFactory' can determine which type of detail object to create and return
        public static Hex360LogEntryTypes GetEntryType(string text)
        {
            string eventtype = "";
            // The entry type is the detail format, the seventh tab-separated field, at index 6.
            eventtype = GetField(6, text);
            if (eventtype == "")
            {
                return Hex360LogEntryTypes.UnkownType;
            }
            return TextToEntryType(eventtype);
        }
        //This factory method is called to create a new Detail object based upon
        //the detail type supplied
        public static IHex360Detail DetailEntryFactory(Hex360LogEntryTypes type)
        {
            // Unrecognised types return null, so callers must check the result before using it.
            switch (type)
            {
                case Hex360LogEntryTypes.ASMessageSpy:
                    return new ASMessageEntryDetail();
                case Hex360LogEntryTypes.ASDebugLog:
                    return new ASDebugLogEntryDetail();
                case Hex360LogEntryTypes.TestLog:
                    return new TestEntryDetail();
                default:
                    break;
            }
            return null;
        }
    }
    //This public enum defines the detail type of the log entry
    public enum Hex360LogEntryTypes
    {
        /// <summary>
        /// _FirstType and _LastType are aliases that bound the range checks. Adding a type means
        /// moving _LastType to the new highest value.
        /// </summary>
        UnkownType = -1,
        _FirstType = 0,
        ASMessageSpy = 0,
        ASDebugLog = 1,
        TestLog = 2,
        _LastType = 2
    };
}
