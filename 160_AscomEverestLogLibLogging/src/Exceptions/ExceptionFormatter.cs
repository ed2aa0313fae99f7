using System;
using System.Text;

using Ascom.Everest.LogLib.Logging.Common;

namespace Ascom.Everest.LogLib.Logging.Exceptions
{
	/// <summary>
	/// An ExceptionFormatter turns a logger exception into a string representation.
	/// The class uses an event formatter and the format of the exception should be regarded
	/// as a wrapper around the event format.
	/// </summary>
	public abstract class ExceptionFormatter
	{
		protected const string AMPERSAND    = "&";
		protected const string APOSTROPHE   = "'";
		protected const string BLANK_STRING = "";
		protected const string GREATER_THAN = ">";
		protected const string HYPHEN       = "-";
		protected const string LESS_THAN    = "<";
		protected const string QUOTE        = "\"";
		protected const string SPACE        = " ";
		protected const string UNDERSCORE   = "_";
		
		protected const char COLON_CHAR         = ':';
		protected const char HYPHEN_CHAR        = '-';
		protected const char PERIOD_CHAR        = '.';
		protected const char SPACE_CHAR         = ' ';
		
		protected static string NEW_LINE = new string(new char[] { '\r', '\n'});
		/// <summary>
		/// The offset is captured once, when the type is first used, so a later change of the local
		/// offset is not reflected.
		/// </summary>
		protected static string TIME_ZONE = System.DateTime.Now.ToString("zzz"); // e.g. +12:00
		protected static string[] dateStrings        = Constants.DateStrings;
		protected static string[] millisecondStrings = Constants.MillisecondStrings;
		protected static string[] yearStrings        = Constants.YearStrings;

		protected EventFormatter eventFormatter;
		protected System.Text.Encoding encoding = System.Text.Encoding.UTF8;

		/// <summary>
		/// This is private so that derived classes cannot fall back on a parameterless constructor
		/// and must pass an event formatter to the protected one.
		/// </summary>
		private ExceptionFormatter() {
		}

		/// <summary>
		/// Creates an ExceptionFormatter that uses the given
		/// EventFormatter for formatting the events in the exception.
		/// </summary>
		/// <param name="_eventFormatter">The event formatter that should be used.</param>
		protected ExceptionFormatter(EventFormatter _eventFormatter) {
			if(_eventFormatter == null) {
				throw new System.ArgumentNullException();
			}
			eventFormatter = _eventFormatter;
		}

		/// <summary>
		/// Gets and sets the text encoding used for the exception and event formatter.
		/// </summary>
		public System.Text.Encoding Encoding {
			get {
				return(encoding);
			}
			set {
				// Null is rejected before anything changes. A valid encoding is also passed on to
				// the event formatter, so both use the same one.
				if(value == null) {
					throw new System.ArgumentNullException();
				}
				encoding  = value;
				eventFormatter.Encoding = encoding;
			}
		}

		/// <summary>
		/// Gets the event formatter used.
		/// </summary>
		public EventFormatter EventFormatter {
			get {
				return(eventFormatter);
			}
		}

		int initialBufferSize = 1024;
		const int MAXIMUM_INITIAL_BUFFER_SIZE = 8192;

		/// <summary>
		/// Gets a formatted representation of a logger exception.
		/// </summary>
		/// <param name="e">The exception to format</param>
		/// <returns>A string representation of the exception</returns>
		public string Format(Ascom.Everest.LogLib.Logging.Exceptions.LoggerException e) {
			// The header, the event formatter's output and the footer are written in that order
			// into one builder.
			StringBuilder stringBuilder = new StringBuilder(initialBufferSize);
			FormatExceptionHeader(e, stringBuilder);
			stringBuilder.Append(eventFormatter.Format(e.Event));
			FormatExceptionFooter(e, stringBuilder);
			string result = stringBuilder.ToString();
			int newInitialBufferSize = result.Length;
			// The start size only grows, up to the longest result seen, and stops at 8192.
			// Example: a 3000-character result raises it from 1024 to 3000, and a 10000-character
			// result raises it to 8192, after which it no longer changes.
			if(newInitialBufferSize > this.initialBufferSize && this.initialBufferSize < MAXIMUM_INITIAL_BUFFER_SIZE) {
				newInitialBufferSize = System.Math.Min(newInitialBufferSize, MAXIMUM_INITIAL_BUFFER_SIZE);
				this.initialBufferSize = newInitialBufferSize;
			}
			return(result);
		}

		/// <summary>
		/// Produces the header of the formatted exception. 
		/// </summary>
		/// <param name="e">The exception that will be formatted.</param>
		/// <param name="stringBuilder">The StringBuilder that the output string will be appended to.</param>
		protected abstract void FormatExceptionHeader(Ascom.Everest.LogLib.Logging.Exceptions.LoggerException e, StringBuilder stringBuilder);

		/// <summary>
		/// Produces the footer of the formatting of an exception. 
		/// </summary>
		/// <param name="e">The exception that will be formatted.</param>
		/// <param name="stringBuilder">The StringBuilder that the output string will be appended to.</param>
		protected abstract void FormatExceptionFooter(Ascom.Everest.LogLib.Logging.Exceptions.LoggerException e, StringBuilder stringBuilder);

		/// <summary>
		/// Produces a prefix/header for this exception list.
		/// </summary>
		/// <returns>The prefix/header for this exception list.</returns>
		public abstract string GetExceptionListHeader();

		/// <summary>
		/// Produces a suffix/footer for this exception list.
		/// </summary>
		/// <returns>The suffix/footer for this exception list.</returns>
		public abstract string GetExceptionListFooter();

		public virtual void Initialize() {}
	}
}
