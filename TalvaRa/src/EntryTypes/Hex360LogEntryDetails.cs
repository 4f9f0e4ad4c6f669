/*
 * Defines two entry subtypes for automation-server lines: debug entries, whose detail is one
 * free-text field, and message-spy entries, which start at INFO severity.
 */
using System;


namespace TalvaRa.EntryTypes
{
	// Automation Debug logging
	public class ASDebugLogEntry : Hex360LogEntry
	{
		public ASDebugLogEntry() : base("AUTOMATION SERVER", Hex360LogEntryTypes.ASDebugLog) {}
	}
	// Automation Debug logging detail
	public class ASDebugLogEntryDetail : IHex360Detail
	{
		/// <summary>
		/// Null becomes an empty string and surrounding whitespace is always stripped, so Text is
		/// never null.
		/// </summary>
		public string Text { get { return(_text); } set { _text = value; if (_text == null) _text = ""; _text = _text.Trim(); } }
		public string LastError { get { return(_lastError); } }

		private string _text = "";
		private string _lastError = "";

		/// <summary>
		/// A null text returns false.
		/// </summary>
		public bool Parse(string text)
		{
			// Both Parse and Convert clear LastError; only a null input to Parse sets it.
			_lastError = "";
			if (text == null)
			{
				_lastError = "Parsed text is null";
				return(false);
			}

			Text = text.Trim();
			return(true);
		}

		public string Convert()
		{
			_lastError = "";
			return(Text);
		}
	}

	// Automation MessageSpy logging
	public class ASMessageEntry : Hex360LogEntry
	{
		public ASMessageEntry() : base("AUTOMATION SERVER", Hex360LogEntryTypes.ASMessageSpy)
		{
			Severity = Hex360SeverityTypes.INFO;
		}
	}
}
