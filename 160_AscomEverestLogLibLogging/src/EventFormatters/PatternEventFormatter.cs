using System;
using System.Text;
using Ascom.Everest.LogLib.Logging.Common;
using Ascom.Everest.LogLib.Logging.Common.Pattern;
using Ascom.Everest.LogLib.Logging.DataFormatters;

namespace Ascom.Everest.LogLib.Logging.EventFormatters
{
	/// <summary>
	/// <para>A highly customizable formatter using a pattern to specify the
	/// formatting of the event.</para>
	/// <para>A PatternEventFormatter uses a pattern specified as a set of substitution
	/// characters intermixed with content.  The substitution characters act as 
	/// variables that will be replaced with a specific character sequence when an 
	/// event is logged.  The pattern can be changed arbitrarily using the
	/// <see cref="Pattern"/> property.</para>
	/// <para>A PatternEventFormatter is useful for applications that want an extensive
	/// degree of flexbility on how an event is formatted.  It can be used to easily
	/// show just a data field, just a message field, and so on.  PatternEventFormatter
	/// is also used to quickly transform other non-XML event-related formats into
	/// XML tag structures.</para>
	/// </summary>
	public sealed class PatternEventFormatter: EventFormatter
    {
		//time constants

        private static string timeZone = Constants.ISO_8601_TIME_ZONE;
        private static string daylightSavingsTimeZone = Constants.ISO_8601_DAYLIGHT_SAVINGS_TIME_ZONE;

		//localized names

        private static string[] monthNames = Constants.MonthNames;
        private static string[] monthShortNames = Constants.MonthShortNames;
        private static string[] weekdayNames = Constants.WeekdayNames;
        private static string[] weekdayShortNames = Constants.WeekdayShortNames;

		//misc cached stuff

		private static string[] yearStrings = Constants.YearStrings;
		private static string[] dateStrings = Constants.DateStrings;
		private static string[] millisecondStrings = Constants.MillisecondStrings;

		//formatting tokens

		private const char COLON_CHAR = ':';
		private const char HYPHEN_CHAR = '-';
		private const char PERIOD_CHAR = '.';
		private const char SPACE_CHAR = ' ';
		private const string BLANK_STRING = "";

		private const char SPACE = ' ';

        /// <summary>
        /// Default buffer size used to hold the log message being formatted.
        /// </summary>
        private const int DEFAULT_BUFFER_SIZE = 64;

        /// <summary>
        /// Controls how frequently the buffer size is reviewed in determining
        /// whether or not the buffer is too small.
        /// </summary>
        private const int SAMPLE_FREQUENCY = 5;

        /// <summary>
        /// Controls how frequently the buffer size is reset to the default.
        /// </summary>
        private const int BUFFER_SIZE_RESET_FREQUENCY = 1500;

        private int sampleCount;
        private int sampleTickCount;
        /// <summary>
        /// Used as the initial StringBuilder capacity. It grows to the longest output seen at
        /// sample points, which saves reallocation on later calls.
        /// </summary>
        private int bufferSize = DEFAULT_BUFFER_SIZE;

		private Token[] tokens;
		private string patternSource;

		/// <summary>
		/// Private, so every public instance is created with a pattern.
		/// </summary>
		private PatternEventFormatter()
        {
        }

        /// <summary>
        /// Creates a PatternEventFormatter that uses the specified pattern
        /// to format an event.
        /// </summary>
        /// <exception cref="ArgumentNullException">thrown if _pattern is null.</exception>
        public PatternEventFormatter(string _pattern)
        {
            if (_pattern == null)
            {
                throw new ArgumentNullException();
            }

            // Event data is formatted flat by default until the DataFormatter property replaces
            // it.
            dataFormatter = new FlatDataFormatter();

            patternSource = _pattern;
            // The suffix field is appended to the pattern before parsing. At construction it is
            // still null, which concatenates as an empty string.
            tokens = new PatternParser(true, true, false, true, true).Parse(
                patternSource + suffix);
        }

		/// <summary>
		/// <para>A method called when the suffix is updated.</para>
		/// </summary>
		/// <param name="newSuffix">The new suffix value.</param>
		/// <returns>true if the suffix value is allowed to change, 
		/// and false otherwise.</returns>
		protected override bool UpdateSuffix(string _newSuffix)
        {
            // Always accepts the change, and rebuilds the token list from patternSource and the
            // new suffix value.
            tokens = new PatternParser(true, true, false, true, true).Parse(
                patternSource + _newSuffix);
            return true;    
		}

		/// <summary>
		/// Formats the log event <paramref name="_event" />, after 
		/// converting it in to a string.
		/// </summary>
		/// <param name="_event">The log event to be formatted.</param>
		/// <returns>A formatted string version of the log event.</returns>
		public override string Format(Event _event)
        {
            StringBuilder stringBuilder = new StringBuilder(bufferSize);
			Token token;
			for (int tokenIndex = 0; tokenIndex < tokens.Length; tokenIndex++)
            {
				token = tokens[tokenIndex];
				// Text and separator tokens are copied as they are. Property and data tokens write
				// straight into the builder, avoiding a temporary string. Any other token returns
				// a string that is appended.
				switch(token.Type)
                {
					case TokenType.Text:
					case TokenType.Separator:
						stringBuilder.Append(token.Text);
						break;
					case TokenType.ContextProperty:
					case TokenType.EventProperty:
						token.Format(_event, stringBuilder);
						break;
					case TokenType.Data:
						dataFormatter.Format(_event.Data, stringBuilder);
						break;
					default: 
						stringBuilder.Append(token.Format(_event));
						break;
				}
			}

            // Sampled on every 5th call: capacity rises to the output length when that is larger
            // and never shrinks in between. After 1500 samples, that is 7500 calls, it resets to
            // 64, so one very long event does not inflate buffers forever.
            sampleCount++;
            if (sampleCount == SAMPLE_FREQUENCY)
            {
                int length = stringBuilder.Length;
                if (length > bufferSize)
                {
                    bufferSize = length;
                }
                sampleCount = 0;
                sampleTickCount++;
                if (sampleTickCount >= BUFFER_SIZE_RESET_FREQUENCY)
                {
                    bufferSize = DEFAULT_BUFFER_SIZE;
                    sampleTickCount = 0;
                }
            }

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns an updatable copy of the pattern used by this object.
		/// </summary>
        /// <exception cref="ArgumentNullException">Thrown if an attempt is
        /// made to set this property to null.</exception>
        /// <exception cref="ArgumentException">Thrown if pattern
        /// cannot be used by this formatter, possibly due to formatting errors.
        /// </exception>
		public string Pattern
        {
			get { return patternSource; }
			set
            {
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				lock (monitor)
				{
                    // The new pattern is parsed before anything is assigned. If Parse throws, the
                    // old tokens and pattern stay in effect.
                    Token[] newTokens = new PatternParser(
                        true, true, false, true, true).Parse(
                        value + suffix);
					tokens = newTokens;
					patternSource = value;
				}
			}
		}

		/// <summary>
		/// Returns the string to be displayed at the start of an entire
		/// list of events.
		/// </summary>
		public override string GetEventListHeader()
        {
			return null;
		}

		/// <summary>
		/// Returns the string to be displayed at the end of an entire
		/// list of events.
		/// </summary>
        public override string GetEventListFooter()
        {
			return null;
		}
	}
}
