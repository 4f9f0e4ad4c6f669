using System;

namespace TalvaRa
{
     //This enumerated type contains the severity of an event
    public enum Hex360SeverityTypes
    {
        /// <summary>
        /// _FirstType and _LastType share values with OFF and TRACE and bound the range checks.
        /// _LastType must stay equal to the highest severity.
        /// </summary>
        UnknownType = -1,
        _FirstType = 0,
        OFF = 0,
        FATAL = 1,
        ERROR = 2,
        WARN = 3,
        INFO = 4,
        DEBUG = 5,
        TRACE = 6,
        _LastType = 6
    };
    //This interface defines the needed functions and properties required to be exposed by a
    //log entry detail object, which parses and converts the detail text of an entry.
    public interface IHex360Detail
    {
        /// <summary>
        /// This holds the reason for the most recent failed Parse.
        /// </summary>
        string LastError { get; }
        /// <summary>
        /// Parse reports failure by returning false rather than by throwing.
        /// </summary>
        bool Parse(string text);
        /// <summary>
        /// Convert output is expected to be readable by Parse on the same type.
        /// </summary>
        string Convert();
    }
    //This interface defines the needed functions and properties required to be exposed by a
    //log entry.  The implementing class should contain the timestamp, the message severity,
    //the token containing the entry type, the detail object and the user defined items (if any).  
    public interface IHex360Entry
    {
        //This is the timestamp of the log entry
        DateTime Timestamp { get; set; }
        //This is the creating system of the log entry
        string System { get; set; }
        //This is the creating component of the log entry
        string Component { get; set; }
        //This is the event severity of the log entry
        Hex360SeverityTypes Severity { get; set; }
        //This is a user defined field
        string UserDefined1 { get; set; }
        //This is a user defined field
        string UserDefined2 { get; set; }
        //This is the entry type
        Hex360LogEntryTypes DetailFormat { get; set; }
        //This is the raw text of the detail implementation object
        string DetailText { get; }
        //This is the detail implementation object
        IHex360Detail Details { get; set; }
        //This method is used to parse the full entry text into the respective
        //fields of the object
        bool Parse(string text);
        //This method converts the respective fields of the object into a string
        //and returns the converted string
        string Convert();
    }
}
