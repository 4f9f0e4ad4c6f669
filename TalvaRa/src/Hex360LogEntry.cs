/*
 * Holds one log record and converts it to and from a single text line. The record has a timestamp,
 * system, component, two free fields, a severity, a detail format and a detail object. Convert
 * writes the fields in a fixed order, separated by tabs and ending in CRLF. Parse reads them back
 * by field index in that same order and rebuilds the timestamp from its fixed-width text. It then
 * asks a helper factory for the detail object that matches the format field, and that object
 * parses the rest. One StringBuilder is reused by every Convert call.
 */
using System;
using System.Text;


namespace TalvaRa
{
	public class Hex360LogEntry : IHex360Entry
	{
		private DateTime _timestamp;					// 24 chars in length, displayed as "yyyy/mm/dd: hh:mm:ss.mmm"
		private string _system;
		private string _component;
		private Hex360SeverityTypes _severity;
		private string _userDefined1;
		private string _userDefined2;
		private Hex360LogEntryTypes _detailFormat;
		private IHex360Detail _details;				// Rest of string


		// This holds the converted file line
		private StringBuilder _sb = new StringBuilder();


		public Hex360LogEntry()
		{
		}

		public Hex360LogEntry(Hex360LogEntryTypes detailformat)
		{
			DetailFormat = detailformat;
		}

		public Hex360LogEntry(string system, Hex360LogEntryTypes detailformat)
		{
			this.System = system;
			DetailFormat = detailformat;
		}


		public DateTime Timestamp { get { return(_timestamp); } set { _timestamp = value; } }
		/// <summary>
		/// The setter maps null to empty and trims, as do the setters of Component, UserDefined1
		/// and UserDefined2. Parse writes the backing fields directly and skips this.
		/// </summary>
		public string System
		{
			get
			{
				return(_system);
			}
			set
			{
				_system = value;
				if (_system == null)
					_system = "";
				_system = _system.Trim();
			}
		}
		public string Component
		{
			get
			{
				return(_component);
			}
			set
			{
				_component = value;
				if (_component == null)
					_component = "";
				_component = _component.Trim();
			}
		}
		public Hex360SeverityTypes Severity { get { return(_severity); } set { _severity = value; } }
		public string UserDefined1
		{
			get
			{
				return(_userDefined1);
			}
			set
			{
				_userDefined1 = value;
				if (_userDefined1 == null)
					_userDefined1 = "";
				_userDefined1 = _userDefined1.Trim();
			}
		}
		public string UserDefined2
		{
			get
			{
				return(_userDefined2);
			}
			set
			{
				_userDefined2 = value;
				if (_userDefined2 == null)
					_userDefined2 = "";
				_userDefined2 = _userDefined2.Trim();
			}
		}
		public Hex360LogEntryTypes DetailFormat { get { return(_detailFormat); } set { _detailFormat = value; } }
		/// <summary>
		/// Empty when no detail object is attached; otherwise the detail's own text form.
		/// </summary>
		public string DetailText
		{
			get
			{
				if (_details == null)
					return("");
				return(_details.Convert());
			}
		}
		public IHex360Detail Details { get { return(_details); } set { _details = value; } }


		/// <summary>
		/// Returns false without touching any field in these cases: the line is null or empty; the
		/// timestamp, system, component, severity or format field is empty; or the timestamp is
		/// malformed. The two user-defined fields may be empty.
		/// </summary>
		public bool Parse(string text)
		{
			string timestamp = "";
			string system = "";
			string component = "";
			string userdefined1 = "";
			string userdefined2 = "";
			string sevtext = "";
			string detailstext = "";
			string detailsdetail = "";
			IHex360Detail detail = null;


			if (string.IsNullOrEmpty(text))
				return(false);

			timestamp = TalvaRaHelper.GetField(0, text);
			system = TalvaRaHelper.GetField(1, text);
			component = TalvaRaHelper.GetField(2, text);
			userdefined1 = TalvaRaHelper.GetField(3, text);
			userdefined2 = TalvaRaHelper.GetField(4, text);
			sevtext = TalvaRaHelper.GetField(5, text);
			detailstext = TalvaRaHelper.GetField(6, text);
			detailsdetail = TalvaRaHelper.GetLastField(7, text);

			if (timestamp == "")
				return(false);
			if (system == "")
				return(false);
			if (component == "")
				return(false);

			if (sevtext == "")
				return(false);
			if (detailstext == "")
				return(false);

			if (!ProcessDateTime(timestamp, ref _timestamp))
				return(false);

			// The header fields, including _timestamp written through ProcessDateTime, are stored
			// before the detail parse. A detail failure therefore returns false with the new
			// values already in place, while _details keeps its previous object.
			_system = system;
			_component = component;
			_userDefined1 = userdefined1;
			_userDefined2 = userdefined2;
			_severity = TalvaRaHelper.TextToSeverity(sevtext);
			_detailFormat = TalvaRaHelper.TextToEntryType(detailstext);

			// Now the Detail message
			detail = TalvaRaHelper.DetailEntryFactory(_detailFormat);
			// When the factory returns no detail object, the entry is left without details and
			// Parse still succeeds.
			if (detail != null)
			{
				if (!detail.Parse(detailsdetail))
					return(false);
			}
			_details = detail;
			return(true);		// We made it!
		}

		/// <summary>
		/// Builds the line in the order Parse reads it, with a tab after every field including the
		/// format. An entry without details therefore ends in a tab followed by CRLF.
		/// </summary>
		public string Convert()
		{
			_sb.Clear();

			// Timestamp
			_sb.Append(_timestamp.Year.ToString("0000"));
			_sb.Append('/');
			_sb.Append(_timestamp.Month.ToString("00"));
			_sb.Append('/');
			_sb.Append(_timestamp.Day.ToString("00"));
			_sb.Append(": ");
			_sb.Append(_timestamp.Hour.ToString("00"));
			_sb.Append(':');
			_sb.Append(_timestamp.Minute.ToString("00"));
			_sb.Append(':');
			_sb.Append(_timestamp.Second.ToString("00"));
			_sb.Append('.');
			_sb.Append(_timestamp.Millisecond.ToString("000"));
			_sb.Append('\t');

			// System/Component
			_sb.Append(_system);
			_sb.Append('\t');
			_sb.Append(_component);
			_sb.Append('\t');

			// User Defined Fields
			_sb.Append(_userDefined1);
			_sb.Append('\t');
			_sb.Append(_userDefined2);
			_sb.Append('\t');

			// Severity
			_sb.Append(TalvaRaHelper.SeverityToText(_severity));
			_sb.Append('\t');

			// Detail Style
			_sb.Append(TalvaRaHelper.EntryTypeToText(_detailFormat));
			_sb.Append('\t');

			// Details
			if (_details != null)
			{
				_sb.Append(_details.Convert());
			}
			// Callers that write with WriteLine strip these two characters first.
			_sb.Append("\r\n");
			
			return(_sb.ToString());
		}

		/// <summary>
		/// Checks the length and separator positions first, then parses each slice and range-checks
		/// it; any failure returns false and leaves ret unchanged. Years before 2000 are rejected.
		/// The day is checked against the real month length, so day 29 passes for month 2 only in a
		/// leap year.
		/// </summary>
		private bool ProcessDateTime(string text, ref DateTime ret)
		{
			string tyear = "";
			string tmonth = "";
			string tday = "";
			string thour = "";
			string tminute = "";
			string tsecond = "";
			string tmillisecond = "";
			int year = 0;
			int month = 0;
			int day = 0;
			int hour = 0;
			int minute = 0;
			int second = 0;
			int millisecond = 0;

			if (text == null)
				return(false);

			if (text.Length < 24)
				return(false);

			// The offsets match Convert's layout: separators at 4, 7, 10, 14, 17 and 20. The
			// character at 11, a space when Convert writes it, is not checked.
			if (text[4] != '/' || text[7] != '/' || text[10] != ':' ||
				text[14] != ':' || text[17] != ':' || text[20] != '.')
			{
				return(false);
			}

			// Characters past position 24 are ignored.
			tyear = text.Substring(0, 4);
			tmonth = text.Substring(5, 2);
			tday = text.Substring(8, 2);
			thour = text.Substring(12, 2);
			tminute = text.Substring(15, 2);
			tsecond = text.Substring(18, 2);
			tmillisecond = text.Substring(21, 3);

			// Parse components
			try
			{
				year = int.Parse(tyear);
			} catch
			{
				return(false);
			}
			if (year < 2000)
				return(false);

			try
			{
				month = int.Parse(tmonth);
			} catch
			{
				return(false);
			}
			if (month < 1 || month > 12)
				return(false);

			try
			{
				day = int.Parse(tday);
			} catch
			{
				return(false);
			}
			if (day < 1 || day > DateTime.DaysInMonth(year, month))
				return(false);

			try
			{
				hour = int.Parse(thour);
			} catch
			{
				return(false);
			}
			if (hour < 0 || hour > 23)
				return(false);

			try
			{
				minute = int.Parse(tminute);
			} catch
			{
				return(false);
			}
			if (minute < 0 || minute > 59)
				return(false);

			try
			{
				second = int.Parse(tsecond);
			} catch
			{
				return(false);
			}
			if (second < 0 || second > 59)
				return(false);

			try
			{
				millisecond = int.Parse(tmillisecond);
			} catch
			{
				return(false);
			}
			if (millisecond < 0 || millisecond > 999)
				return(false);

			ret = new DateTime(year, month, day, hour, minute, second, millisecond);
			return(true);
		}
	}
}
