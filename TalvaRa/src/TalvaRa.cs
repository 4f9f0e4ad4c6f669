/*
 * Exports three plug-ins for composition. A message-spy file handler and a system-logger file
 * handler each write and read one log record per text line through a reused entry object. An
 * attachment decoder turns one such record line into indented, readable text. Each file handler
 * holds at most one open reader or writer: Open or Create starts one only when neither is open,
 * AppendLine needs Create, GetNextLine needs Open, and Close releases whichever is held.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Globalization;
using System.ComponentModel.Composition;

using WAIASPlugInContracts;

namespace TalvaRa
{
	[Export(typeof(IMessageSpyFileHandler))]
	public class ASMessageSpyFileHandler : IMessageSpyFileHandler
	{
		/// <summary>
		/// Fixed identifier, returned as Id and as the converter id of every line read back.
		/// </summary>
		static public Guid LogFileConverterId { get { return _id; } }

		private static Guid _id = new Guid("A0B1F1FD-465A-47CC-B49B-8C6C6B52085A");
		private StreamReader _sr = null;
		private StreamWriter _sw = null;
		private CultureInfo _ci = System.Globalization.CultureInfo.InvariantCulture;
		/// <summary>
		/// One entry object is reused by AppendLine and GetNextLine, and each call overwrites its
		/// fields. Its system name comes from its constructor.
		/// </summary>
		private EntryTypes.ASMessageEntry _hexent = null;
		

		/// <summary>
		/// StreamReader reads ahead in buffered blocks, so the base stream position can be ahead of
		/// the last line returned.
		/// </summary>
		public long CurrentPosition
		{
			get
			{
				if (_sr == null)
					return(-1);
				return(_sr.BaseStream.Position);
			}
		}

		public long LogSize
		{
			get
			{
				if (_sr == null)
					return(0);
				return(_sr.BaseStream.Length);
			}
		}

		public string FileExtension
		{
			get
			{
				return(".360");
			}
		}

		// Data Entry Methods
		public ASMessageSpyFileHandler()
		{
			_hexent = new EntryTypes.ASMessageEntry();
		}

		/// <summary>
		/// Returns false when no file was created, when any string is null, when both ids are
		/// blank, or when the message id is negative; one blank id is accepted. Ids are trimmed,
		/// the message is stored as given, and severity is always TRACE.
		/// </summary>
		public bool AppendLine(DateTime timestamp, string sourceid, string destinationid, bool routed, int messageid, string message, System.Guid converterid)
		{
			EntryTypes.ASMessageEntryDetail detail = null;
			string text = "";

			if (_sw == null)
				return(false);

			if (sourceid == null || destinationid == null || message == null)
				return(false);
			if (sourceid.Trim() == "" && destinationid.Trim() == "")
				return(false);
			if (messageid < 0)
				return(false);

			_hexent.Timestamp = timestamp;
			_hexent.Component = "MESSAGESPY";
			_hexent.UserDefined1 = "";
			_hexent.UserDefined2 = "";
			_hexent.Severity = Hex360SeverityTypes.TRACE;
			
			_hexent.Details = new EntryTypes.ASMessageEntryDetail();
			detail = _hexent.Details as EntryTypes.ASMessageEntryDetail;
			detail.DestinationId = destinationid.Trim();
			detail.EventId = messageid;
			detail.MessageDetails = message;
			detail.Routed = routed;
			detail.SourceId = sourceid.Trim();
			
			text = _hexent.Convert();
			// Convert ends the line with CRLF. Dropping those two characters lets WriteLine add
			// the writer's own terminator instead of leaving a blank line.
			text = text.Substring(0, text.Length-2);
			try
			{
				_sw.WriteLine(text);
			} catch
			{
				return(false);
			}
			return(true);
		}

		/// <summary>
		/// Works only while no file is open. It reads the first line and reports whether it parses,
		/// so an empty file, where ReadLine gives null, returns false. The format read from the
		/// line replaces the constructor's, so a line of any detail format can pass.
		/// </summary>
		public bool Check(string filepathandname)
		{
			EntryTypes.ASMessageEntry hexent = null;
			StreamReader sr = null;
			string text = "";

			if (_sw != null || _sr != null)
				return(false);

			text = "";
			if (!File.Exists(filepathandname))
				return(false);

			try
			{
				sr = new StreamReader(filepathandname);
			} catch
			{
				return(false);
			}
			
			try
			{
				text = sr.ReadLine();
			} catch
			{
				sr.Close();
				return(false);
			}
			sr.Close();
			
			hexent = new EntryTypes.ASMessageEntry();
			if (!hexent.Parse(text))
				return(false);
			
			return(true);
		}

		public void Close()
		{
			if (_sr != null)
			{
				_sr.Close();
				_sr = null;
			}
			if (_sw != null)
			{
				_sw.Close();
				_sw = null;
			}
		}

		/// <summary>
		/// Refuses while a file is open and deletes any existing file first. Returns false if the
		/// delete or the writer creation throws.
		/// </summary>
		public bool Create(string filepathandname)
		{
			if (_sw != null || _sr != null)
				return(false);

			if (File.Exists(filepathandname))
			{
				try
				{
					File.Delete(filepathandname);
				} catch
				{
					return(false);
				}
			}

			try
			{
				_sw = new StreamWriter(filepathandname);
			} catch
			{
				return(false);
			}
			
			return(true);
		}

		/// <summary>
		/// Returns false at end of file, on a read error, when the line does not parse, or when the
		/// parsed detail is not a message-spy detail. The ref outputs change only after these
		/// checks pass.
		/// </summary>
		public bool GetNextLine(ref DateTime timestamp, ref string sourceid, ref string destinationid, ref bool routed, ref int messageid, ref string message, ref System.Guid converterid)
		{
			EntryTypes.ASMessageEntryDetail detail = null;
			string text = "";

			if (_sr == null)
				return(false);

			try
			{
				text = _sr.ReadLine();
			} catch
			{
				return(false);
			}

			if (text == null)
				return(false);

			if (!_hexent.Parse(text))
				return(false);

			detail = _hexent.Details as EntryTypes.ASMessageEntryDetail;
			if (detail == null)
				return(false);

			timestamp = _hexent.Timestamp;
			sourceid = detail.SourceId;
			destinationid = detail.DestinationId;
			routed = detail.Routed;
			messageid = detail.EventId;
			message = detail.MessageDetails;
				
			// Get Converter ID
			try
			{
				// The line holds no converter id, so this class's fixed id is returned for every
				// record.
				converterid = LogFileConverterId;
			} catch
			{
				return(false);
			}

			return(true);
		}

		public Guid Id
		{
			get
			{
				return(LogFileConverterId);
			}
		}

		public string Name
		{
			get
			{
				return("360 SIMS Log File Plugin");
			}
		}
	
		/// <summary>
		/// Opens for reading only and does not check the content, so a file that is not a log fails
		/// on the first GetNextLine instead.
		/// </summary>
		public bool Open(string filepathandname)
		{
			if(_sr != null || _sw != null)
				return(false);

			try
			{
				_sr = new StreamReader(filepathandname);
			} catch
			{
				return(false);
			}
			
			return(true);
		}

		public void SetCulture(CultureInfo cultureinfo)
		{
			_ci = cultureinfo;
		}
	}

	[Export(typeof(ISystemLoggerAttachmentDecoderSimple))]
	public class ASSystemLoggerAttachmentDecoderSimple : ISystemLoggerAttachmentDecoderSimple
	{
		static public Guid LogFileConverterId { get { return _id; } }

		private CultureInfo _ci = System.Globalization.CultureInfo.InvariantCulture;
		private static Guid _id = new Guid("363A28F3-490A-4D2C-A0EC-FD699F592EE0");

		private StringBuilder _sb = new StringBuilder();


		public ASSystemLoggerAttachmentDecoderSimple()
		{
		}

		public void SetCulture(CultureInfo cultureinfo)
		{
			_ci = cultureinfo;
		}

		/// <summary>
		/// Parses the attachment as one record line and writes a header block, then a block chosen
		/// by the detail format. Debug entries and formats not listed get nothing more; message-spy
		/// entries get their id fields and XML message tree; test entries get three fields. The
		/// shared builder is cleared first, so each call returns only its own text.
		/// </summary>
		public string Decode(string attachment)
		{
			XmlDocument xmldoc;
			XmlNode node;
			Hex360LogEntry le = new Hex360LogEntry();
			EntryTypes.ASMessageEntryDetail medetail;
			EntryTypes.TestEntryDetail detail;

			_sb.Clear();

			//
			// Reconstitute the string into an Log Entry
			//
			try
			{
				// System stays null only when Parse fails before storing the header fields. A
				// failure in the detail step has already stored them, so decoding goes on and,
				// with no details stored, ends at the no-detail message.
				if (!le.Parse(attachment) && le.System == null)
					return("!!! ERROR !!! - Unable to decode attachment!");
			} catch
			{
				return("!!! ERROR !!! - Unable to decode attachment!");
			}


			_sb.Append("Header:\r\n");
			_sb.Append("    Timestamp = ");
			// The date uses the short date pattern of the culture set by SetCulture, invariant by
			// default. The time always uses dots between its fields.
			_sb.Append(le.Timestamp.ToString("d", _ci));
			_sb.Append("  ");
			_sb.Append(le.Timestamp.Hour.ToString("00"));
			_sb.Append(".");
			_sb.Append(le.Timestamp.Minute.ToString("00"));
			_sb.Append(".");
			_sb.Append(le.Timestamp.Second.ToString("00"));
			_sb.Append(".");
			_sb.Append(le.Timestamp.Millisecond.ToString("000"));
			_sb.Append("\r\n");

			_sb.Append("    System = ");
			_sb.Append(le.System.Trim());
			_sb.Append("\r\n");

			_sb.Append("    Component = ");
			_sb.Append(le.Component.Trim());
			_sb.Append("\r\n");

			_sb.Append("    Severity Code = ");
			_sb.Append(TalvaRaHelper.SeverityToText(le.Severity));
			_sb.Append("\r\n");

			// Check that there is any details to decode
			if (le.Details == null)
			{
				_sb.Append("    No detail information provided!");
				return(_sb.ToString());
			}

			switch(le.DetailFormat)
			{
				case Hex360LogEntryTypes.ASDebugLog:
					break;

				case Hex360LogEntryTypes.ASMessageSpy:
					medetail = le.Details as EntryTypes.ASMessageEntryDetail;
					if (medetail == null)
					{
						_sb.Append("    Detail information mis-match!");
						break;
					}

					_sb.Append("    Source ID = ");
					_sb.Append(medetail.SourceId.Trim());
					_sb.Append("\r\n");

					_sb.Append("    Destination ID = ");
					_sb.Append(medetail.DestinationId.Trim());
					_sb.Append("\r\n");

					_sb.Append("    Routed = ");
					if (medetail.Routed)
						_sb.Append("Y\r\n");
					else
						_sb.Append("N\r\n");

					_sb.Append("    Event ID = ");
					_sb.Append(medetail.EventId.ToString());
					_sb.Append("\r\n");

					_sb.Append("    --- Event Data ---\r\n");
					xmldoc = new XmlDocument();
					// Resolving external resources is turned off before the message XML is loaded.
					xmldoc.XmlResolver = null;
					try
					{
						// Message text that is not well-formed XML ends the block right after the
						// Event Data heading.
						xmldoc.LoadXml(medetail.MessageDetails);
					} catch
					{
						break;
					}

					node = xmldoc.DocumentElement;
					if (node == null)
						break;

					// quick evaluation
					_sb.Append("    Event ID = ");
					_sb.Append(node.Name);
					_sb.Append(" (Message #");
					_sb.Append(medetail.EventId.ToString());
					_sb.Append(")\r\n    --- EVENT DETAILS ---\r\n");
					SetDataFromXML(node, 2, ref _sb);
					break;

				case Hex360LogEntryTypes.TestLog:
					detail = le.Details as EntryTypes.TestEntryDetail;
					if (detail == null)
					{
						_sb.Append("    Detail information mis-match!");
					} else
					{
						_sb.Append("    Field #1 = ");
						_sb.Append(detail.Field1);
						_sb.Append("\r\n");

						_sb.Append("    Field #2 = ");
						_sb.Append(detail.Field2);
						_sb.Append("\r\n");

						_sb.Append("    Field #3 = ");
						_sb.Append(detail.Field3);
						_sb.Append("\r\n");
					}
					break;
			}

			return(_sb.ToString());
		}

		/// <summary>
		/// Indents four spaces per level, so level 2 gives eight spaces.
		/// </summary>
		private void PadForLevel(int level, StringBuilder sb)
		{
			for (int i = 0; i < level; i++)
			{
				sb.Append("    ");
			}
		}

		/// <summary>
		/// Names shorter than 32 characters are padded to 32 so the values line up; longer names
		/// are not cut.
		/// </summary>
		private void SetKeyValue(string name, string value, int level, StringBuilder sb)
		{
			PadForLevel(level, sb);
			sb.Append(name.PadRight(32));
			sb.Append(" = ");
			sb.Append(value.Trim());
			sb.Append("\r\n");
		}

		private void SetTitle(string name, string value, int level, StringBuilder sb)
		{
			PadForLevel(level, sb);
			sb.Append(name.PadRight(32));
			sb.Append("\r\n");
		}

		/// <summary>
		/// Walks the children twice. The first pass writes each leaf child, one whose trimmed inner
		/// XML is empty or does not begin with '&lt;', as a name/value line. The second pass writes
		/// each other child as a title and recurses one level deeper. So at any level all leaf
		/// values come before nested groups:
		/// &lt;M&gt;&lt;A&gt;1&lt;/A&gt;&lt;B&gt;&lt;C&gt;2&lt;/C&gt;&lt;/B&gt;&lt;D/&gt;&lt;/M&gt;
		/// gives A and D at level 2, then title B, then C at level 3.
		/// </summary>
		private void SetDataFromXML(XmlNode node, int level, ref StringBuilder sb)
		{
			XmlNode item = null;
			string front = "";

			if (node == null)
				return;

			if (node.ChildNodes == null)
				return;
			if (node.ChildNodes.Count < 1)
				return;

			item = node.ChildNodes[0];
			while(item != null)
			{
				front = item.InnerXml.Trim();
				if (front == "")
				{
					SetKeyValue(item.Name, "", level, sb);
				} else
				{
					if (front[0] == '<')
					{
						item = item.NextSibling;
						continue;
					}
					// Content that starts with text but contains elements counts as a leaf, and
					// InnerText joins all of its text.
					SetKeyValue(item.Name, item.InnerText, level, sb);
				}
				item = item.NextSibling;
			}
	
			item = node.ChildNodes[0];
			while(item != null)
			{
				front = item.InnerXml.Trim();
				if (front == "")
				{
					item = item.NextSibling;
					continue;
				}
				if (front[0] != '<')
				{
					item = item.NextSibling;
					continue;
				}
				SetTitle(item.Name, item.InnerText, level, sb);
				SetDataFromXML(item, level+1, ref sb);
				item = item.NextSibling;
			}
		}

		public string GetName()
		{
			return("360 SIMS Attachment Decoder (Simple)");
		}

		public Guid Id
		{
			get
			{
				return(_id);
			}
		}
	}

	[Export(typeof(ISystemLoggerFileHandler))]
	public class ASSystemLoggerFileHandler : ISystemLoggerFileHandler
	{
		private StreamReader _sr = null;
		private StreamWriter _sw = null;
		private CultureInfo _ci = System.Globalization.CultureInfo.InvariantCulture;
		/// <summary>
		/// Debug entry reused for every write and read; its system name and detail format come from
		/// its constructor.
		/// </summary>
		private EntryTypes.ASDebugLogEntry _hexent = null;
		

		public long CurrentPosition
		{
			get
			{
				if (_sr == null)
					return(-1);
				return(_sr.BaseStream.Position);
			}
		}

		public long LogSize
		{
			get
			{
				if (_sr == null)
					return(0);
				return(_sr.BaseStream.Length);
			}
		}

		public string FileExtension
		{
			get
			{
				return(".360");
			}
		}

		// Data Entry Methods
		public ASSystemLoggerFileHandler()
		{
			_hexent = new EntryTypes.ASDebugLogEntry();
		}

		/// <summary>
		/// Maps the call onto the entry: source id to Component, message to UserDefined1, converter
		/// id to UserDefined2 in 32-digit "N" form, and the attachment to the detail text, with
		/// null becoming empty. The setters trim all of these, so surrounding whitespace is lost.
		/// Returns false when no file was created, when the source id or message is null, or when
		/// the source id is blank.
		/// </summary>
		public bool AppendLine(DateTime timestamp, string sourceid, int entrytype, string message, string attachment, System.Guid converterid)
		{
			EntryTypes.ASDebugLogEntryDetail detail = null;
			string text = "";

			if (_sw == null)
				return(false);

			if (sourceid == null || message == null)
				return(false);
			if (sourceid.Trim() == "")
				return(false);

			_hexent.Timestamp = timestamp;
			_hexent.Component = sourceid;
			_hexent.UserDefined1 = message;
			_hexent.UserDefined2 = converterid.ToString("N");
			// Entry type 2 maps to ERROR, 1 to WARN and any other value to INFO. GetNextLine maps
			// back the same way, so an entry type of 5 reads back as 0.
			if (entrytype == 2)
				_hexent.Severity = Hex360SeverityTypes.ERROR;
			else if (entrytype == 1)
				_hexent.Severity = Hex360SeverityTypes.WARN;
			else
				_hexent.Severity = Hex360SeverityTypes.INFO;
			
			_hexent.Details = new EntryTypes.ASDebugLogEntryDetail();
			detail = _hexent.Details as EntryTypes.ASDebugLogEntryDetail;
			if (attachment == null)
			{
				detail.Text = "";
			} else
			{
				detail.Text = attachment;
			}
			text = _hexent.Convert();
			
			if (text.Length < 1)
				return(false);

			text = text.Substring(0, text.Length-2);
			try
			{
				_sw.WriteLine(text);
			} catch
			{
				return(false);
			}
			return(true);
		}

		/// <summary>
		/// The same first-line test as the message-spy handler, but parsed through a debug entry.
		/// </summary>
		public bool Check(string filepathandname)
		{
			EntryTypes.ASDebugLogEntry hexent = null;
			StreamReader reader = null;
			string text = "";

			if (_sw != null || _sr != null)
				return(false);

			text = "";
			if (!File.Exists(filepathandname))
				return(false);

			try
			{
				reader = new StreamReader(filepathandname);
			} catch
			{
				return(false);
			}
			
			try
			{
				text = reader.ReadLine();
			} catch
			{
				reader.Close();
				return(false);
			}
			reader.Close();
			
			hexent = new EntryTypes.ASDebugLogEntry();
			if (!hexent.Parse(text))
				return(false);
			
			return(true);
		}

		public void Close()
		{
			if (_sr != null)
			{
				_sr.Close();
				_sr = null;
			}
			if (_sw != null)
			{
				_sw.Close();
				_sw = null;
			}
		}

		public bool Create(string filepathandname)
		{
			if (_sw != null || _sr != null)
				return(false);

			if (File.Exists(filepathandname))
			{
				try
				{
					File.Delete(filepathandname);
				} catch
				{
					return(false);
				}
			}

			try
			{
				_sw = new StreamWriter(filepathandname);
			} catch
			{
				return(false);
			}
			
			return(true);
		}

		/// <summary>
		/// Returns false at end of file, on a read error, on a line that does not parse, or when
		/// the detail is not a debug-log detail. The outputs are set only after these checks.
		/// </summary>
		public bool GetNextLine(ref DateTime timestamp, ref string sourceid, ref int entrytype, ref string message, ref string attachment, ref System.Guid converterid)
		{
			EntryTypes.ASDebugLogEntryDetail detail = null;
			string logentry = "";
			int severity = 0;

			if (_sr == null)
				return(false);

			try
			{
				logentry = _sr.ReadLine();
			} catch
			{
				return(false);
			}

			if (logentry == null)
				return(false);

			if (!_hexent.Parse(logentry))
				return(false);

			detail = _hexent.Details as EntryTypes.ASDebugLogEntryDetail;
			if (detail == null)
				return(false);

			if (_hexent.Severity == Hex360SeverityTypes.ERROR)
				severity = 2;
			else if (_hexent.Severity == Hex360SeverityTypes.WARN)
				severity = 1;
			else
				severity = 0;

			timestamp = _hexent.Timestamp;
			sourceid = _hexent.Component;
			entrytype = severity;
			message = _hexent.UserDefined1;
			attachment = detail.Text;
				
			// Get Converter ID
			try
			{
				// UserDefined2 must hold Guid text in the form AppendLine writes. An empty or
				// other value makes Guid.Parse throw, and the call returns false after the other
				// outputs have already been set.
				converterid = Guid.Parse(_hexent.UserDefined2);
			} catch
			{
				return(false);
			}
			return(true);
		}

		public Guid Id
		{
			get
			{
				// Returns the attachment decoder's id rather than an id of its own.
				return(ASSystemLoggerAttachmentDecoderSimple.LogFileConverterId);
			}
		}

		public string Name
		{
			get
			{
				return("360 SIMS Log File Plugin");
			}
		}
	
		public bool Open(string filepathandname)
		{
			if(_sr != null || _sw != null)
				return(false);

			try
			{
				_sr = new StreamReader(filepathandname);
			} catch
			{
				return(false);
			}
			
			return(true);
		}

		public void SetCulture(CultureInfo cultureinfo)
		{
			_ci = cultureinfo;
		}
	}
}
