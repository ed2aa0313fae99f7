using System.Text;

using Ascom.Everest.LogLib.Logging.Common;
using Ascom.Everest.LogLib.Logging.DataFormatters;

namespace Ascom.Everest.LogLib.Logging.EventFormatters
{
	/// <summary>
	/// An SimpleEventFormatter object is used to format events in a 
	/// plain text format with one event on each line.
	/// Each event contains the timestamp specified when the event was
	/// submitted and it may optionally contain a message and a data object.
	/// Each line ends with the suffix.
	/// </summary>
	public class SimpleEventFormatter : EventFormatter
	{
		const char COLON_CHAR   = ':';
		const char HYPHEN_CHAR  = '-';
		const char PERIOD_CHAR  = '.';
		const char SPACE_CHAR   = ' ';

		static string[] yearStrings        = Constants.YearStrings;
		static string[] dateStrings        = Constants.DateStrings;
		static string[] millisecondStrings = Constants.MillisecondStrings;
		static string NEW_LINE = new string(new char[] {'\r', '\n'});

		/// <summary>
		/// Creates a SimpleEventFormatter object that formats events in
		/// a plain text format with one event on each line.
		/// </summary>
		public SimpleEventFormatter() : base() {
		  // The defaults are a FlatDataFormatter for event data and CRLF as the line suffix.
		  dataFormatter = new FlatDataFormatter(); // default data formatter
		  suffix = NEW_LINE;
		}
		
		/// <summary>
		/// Formats an event to a plain text line.
		///
		/// <para>
		/// Each event contains the timestamp specified when the event was
		/// submitted as yyyy-MM-dd HH:mm:ss.fff and it may optionally contain
		/// a message and a data object. The line ends with the suffix.
		/// </para>
		/// </summary>
		/// <param name="_event">The event that will be formatted.</param>
		/// <returns>The formatted event</returns>
		public override string Format(Event _event) {
		  StringBuilder stringBuilder = new StringBuilder(128);
		  int year;
		  
		  year = _event.Timestamp.Year;
		  // Years below the length of the lookup table use the cached string; later years fall
		  // back to ToString, so any DateTime year can be formatted.
		  if(year < yearStrings.Length) {
			stringBuilder.Append(yearStrings[year]).Append(HYPHEN_CHAR);
		  } else {
			stringBuilder.Append(year.ToString()).Append(HYPHEN_CHAR);
		  }
		  // Month, day, hour, minute and second all index the same table, so it must hold at least
		  // 60 entries (0 to 59). Milliseconds index their own table with values 0 to 999.
		  stringBuilder.Append(dateStrings[_event.Timestamp.Month]).Append(HYPHEN_CHAR);
		  stringBuilder.Append(dateStrings[_event.Timestamp.Day]).Append(SPACE_CHAR);
		  stringBuilder.Append(dateStrings[_event.Timestamp.Hour]).Append(COLON_CHAR);
		  stringBuilder.Append(dateStrings[_event.Timestamp.Minute]).Append(COLON_CHAR);
		  stringBuilder.Append(dateStrings[_event.Timestamp.Second]).Append(PERIOD_CHAR);
		  stringBuilder.Append(millisecondStrings[_event.Timestamp.Millisecond]);
		  stringBuilder.Append(SPACE_CHAR);
		  if(_event.Message != null) {
			stringBuilder.Append(SPACE_CHAR).Append(_event.Message);
		  }
		  // Data is formatted only when present. The suffix is always appended last.
		  if(_event.Data != null) {
			stringBuilder.Append(SPACE_CHAR).Append(dataFormatter.Format(_event.Data));
		  }
		  stringBuilder.Append(suffix);
		  return stringBuilder.ToString();
		}
	}
}
