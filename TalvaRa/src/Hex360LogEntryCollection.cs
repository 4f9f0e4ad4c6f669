using System;
using System.Collections.Generic;
using System.Text;

namespace TalvaRa
{
    //This class is used as an collection of log entries.  A good example
    //would be when log entries are read from a file.
    public class Hex360LogEntryCollection : List<Hex360LogEntry>,
        IHex360EntryCollection
    {
        //Parses the whole text and places the individual parts into the collection
        public bool Parse(string text)
        {
            Hex360LogEntry itm = null;
            int pos = 0;
            int pos1 = 0;
            string record = "";

            // Records are separated by CRLF, and each record is passed to the entry's Parse along
            // with its terminating CRLF.
            pos = text.IndexOf("\r\n");

            // With no CRLF at all, the whole text is one record.
            if (pos < 0)
            {
                itm = new Hex360LogEntry();

                if(!itm.Parse(text))
                {
                    return false;
                }

                this.Add(itm);
                return true;
            }

            while (pos > -1)
            {
                // Advance past the CRLF so the slice includes the terminator.
                pos += 2;
                record = text.Substring(pos1, pos - pos1);
                itm = new Hex360LogEntry();

                // Parsing stops at the first bad record, and entries already added stay in the
                // collection.
                if (!itm.Parse(record))
                {
                    return false;
                }

                this.Add(itm);
                pos1 = pos;

                if (pos >= text.Length)
                {
                    break;
                }

                pos = text.IndexOf("\r\n", pos);
            }

            // Trailing text with no closing CRLF is parsed as a final record.
            if (pos1 < text.Length)
            {
                itm = new Hex360LogEntry();

                if (!itm.Parse(text.Substring(pos1)))
                {
                    return false;
                }

                this.Add(itm);
            }

            return true;
        }
        //Converts all the items in the collection to their string representation
        public string[] Convert()
        {
            string[] ret = new string[this.Count];
            int i = 0;

            // An empty collection yields an empty array.
            if (ret.Length < 1)
            {
                return ret;
            }

            for (i = 0; i < this.Count; i++)
            {
                ret[i] = this[i].Convert();
            }

            return ret;
        }
    }
}
