using System;

namespace TalvaRa
{
    //This interface describes the required methods and functions
    //needed for a collection of log entries
    public interface IHex360EntryCollection
    {
        /// <summary>
        /// Parse returns false at the first record that fails to parse.
        /// </summary>
        bool Parse(string text);
        string[] Convert();
    }
}
