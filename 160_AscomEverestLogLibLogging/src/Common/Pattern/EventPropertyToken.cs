using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;

namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
	/// <summary>
	/// Represents an event property token in a pattern. 
	/// </summary>
	/// <remarks>
	/// <para>
	/// An event property token in a pattern. When supplied an <see cref="Event"/> object, 
	/// the token returns the string representation of the appropriate property value of 
	/// the event. The format can be modified with the following options:
	/// </para>
	/// <list type="bullet">
	///		<item>
	///			<term>Padding</term>
	///			<description>A minimum field width.</description>
	///		</item>
	///		<item>
	///			<term>Truncating</term>
	///			<description>A maximum field width.</description>
	///		</item>
	///		<item>
	///			<term>Alignment</term>
	///			<description>
	///			The field alignment within the padding, either left or right.
	///			</description>
	///		</item>
	///		<item>
	///			<term>Case</term>
	///			<description>
	///			The case of all letters in the returned value, either upper or lower.
	///			</description>
	///		</item>
	/// </list>
	/// </remarks>
	/// <see cref="Token"/>
	/// <see cref="EventToken"/>
	/// <see cref="MessageToken"/>
	/// <see cref="ContextPropertyToken"/>
	/// <see cref="TextToken"/>
	internal sealed class EventPropertyToken : Token
	{
		private const char COLON_CHAR			= ':';
		private const char HYPHEN_CHAR			= '-';
		private const char PERIOD_CHAR			= '.';
		private const char SPACE_CHAR			= ' ';
		private const string BLANK_STRING		= "";
		private const char SPACE				= ' ';

		/// <summary>
		/// These tables are shared by all instances. The date cases index them directly by
		/// timestamp fields, so each table must be long enough for every value of the field that
		/// indexes it, or formatting throws IndexOutOfRangeException.
		/// </summary>
		private static string						timeZone				= Constants.ISO_8601_TIME_ZONE;
		private static string						daylightSavingsTimeZone	= Constants.ISO_8601_DAYLIGHT_SAVINGS_TIME_ZONE;
		private static string[]						monthNames				= Constants.MonthNames;
		private static string[]						monthShortNames			= Constants.MonthShortNames;
		private static string[]						weekdayNames			= Constants.WeekdayNames;
		private static string[]						weekdayShortNames		= Constants.WeekdayShortNames;
		private static string[]						yearStrings				= Constants.YearStrings;
		private static string[]						dateStrings				= Constants.DateStrings;
		private static string[]						millisecondStrings		= Constants.MillisecondStrings;

		private Alignment							alignment;
		private Case								__case;
		private int									minimumWidth;
		private int									maximumWidth;
		private EventPropertyType					propertyType;

		/// <summary>
		/// Hide the default constructor.
		/// </summary>
		private EventPropertyToken()
		{
		}

		/// <summary>
		/// Creates a token instance with a event property type and a text.
		/// </summary>
		/// <param name="_propertyType">The type of event property.</param>
		/// <param name="_text">A text.</param>
		/// <param name="_minimumWidth">The minimum number of characters to return.</param>
		/// <param name="_maximumWidth">The maximum number of characters to return.</param>
		/// <param name="_alignment">The alignment of the padding.</param>
		/// <param name="_case">The case of the text.</param>
		public EventPropertyToken(
			EventPropertyType		_propertyType,
			string					_text,
			int						_minimumWidth,
			int						_maximumWidth,
			Alignment				_alignment,
			Case					_case)
		{
			type					= TokenType.EventProperty;
			propertyType			= _propertyType;
			text					= _text;
			// Negative widths are clamped to zero, and the maximum is raised to at least the
			// minimum, so padding and truncation never conflict. Example: (10, 4) gives 10 and 10;
			// (-5, 3) gives 0 and 3.
			minimumWidth			= Math.Max(_minimumWidth, 0);
			maximumWidth			= Math.Max(minimumWidth, _maximumWidth);
			alignment				= _alignment;
			__case					= _case;
		}

		/// <summary>
		/// Gets the type of the event property.
		/// </summary>
		public EventPropertyType PropertyType
		{
			get
			{
				return propertyType;
			}
		}

		/// <summary>
		/// Gets the alignment of the padding.
		/// </summary>
		/// <returns>The alignment of the padding.</returns>
		public Alignment Alignment
		{
			get
			{
				return alignment;
			}
		}

		/// <summary>
		/// Gets the case of the text.
		/// </summary>
		/// <returns>The case of the text.</returns>
		public Case Case
		{
			get
			{
				return __case;
			}
		}

        /// <summary>
		/// Gets the minimum width of the field.
		/// </summary>
		public int MinimumWidth
		{
			get
			{
				return minimumWidth;
			}
		}

		/// <summary>
		/// Gets the maximum width of the field.
		/// </summary>
		public int MaximumWidth
		{
			get
			{
				return maximumWidth;
			}
		}

		/// <summary>
		/// Converts a property of a event into a string.
		/// </summary>
		/// <param name="e">The event to convert to a string.</param>
		/// <returns>A property of a event to a string.</returns>
		public override string Format(Event e)
		{
			// Only the text properties set s and go on to the width and case handling. Every date
			// and time case returns early, so padding, truncation and case never apply to them.
			string s = null;

			switch(propertyType)
			{
				case EventPropertyType.LevelID:
					s = e.Level.IDString;
					break;
				case EventPropertyType.LevelName:
					s = e.Level.Name;
					break;
				case EventPropertyType.LevelPriority:
					s = e.Level.PriorityString;
					break;
				case EventPropertyType.ID:
					s = e.ID;
					break;
				case EventPropertyType.Category:
					s = e.Category;
					break;
				case EventPropertyType.Code:
					s = e.Code;
					break;
				case EventPropertyType.Year:
				{
					// Years below the table length use a cached string. Later years fall back to
					// ToString, so they still format.
					int year = e.Timestamp.Year;

					if (year < yearStrings.Length)
					{
						return yearStrings[year];
					}

					return year.ToString();
				}
				case EventPropertyType.Month:
					return dateStrings[e.Timestamp.Month];
				case EventPropertyType.Day:
					return dateStrings[e.Timestamp.Day];
				case EventPropertyType.Hour:
					return dateStrings[e.Timestamp.Hour];
				case EventPropertyType.Minute:
					return dateStrings[e.Timestamp.Minute];
				case EventPropertyType.Second:
					return dateStrings[e.Timestamp.Second];
				case EventPropertyType.Millisecond:
					return millisecondStrings[e.Timestamp.Millisecond];
				case EventPropertyType.Date:
				{
					// Pre-determine how much space we're going to need.
					StringBuilder sb = new StringBuilder(10);
					int year = e.Timestamp.Year;

					if (year < yearStrings.Length)
					{
						sb.Append(yearStrings[year]).Append('-');
					}
					else
					{
						sb.Append(year.ToString()).Append('-');
					}
					sb.Append(dateStrings[e.Timestamp.Month]).Append('-');
					sb.Append(dateStrings[e.Timestamp.Day]);
					return sb.ToString();
				}
				case EventPropertyType.Time:
				{
					// Pre-determine how much space we're going to need.
					StringBuilder sb = new StringBuilder(12);
					sb.Append(dateStrings[e.Timestamp.Hour]).Append(':');
					sb.Append(dateStrings[e.Timestamp.Minute]).Append(':');
					sb.Append(dateStrings[e.Timestamp.Second]).Append('.');
					sb.Append(millisecondStrings[e.Timestamp.Millisecond]);
					return sb.ToString();
				}
				case EventPropertyType.Timestamp:
				{
					// Pre-determine how much space we're going to need.
					StringBuilder sb = new StringBuilder(23);
					int year = e.Timestamp.Year;

					if (year < yearStrings.Length)
					{
						sb.Append(yearStrings[year]).Append('-');
					}
					else
					{
						sb.Append(year.ToString()).Append('-');
					}
					sb.Append(dateStrings[e.Timestamp.Month]).Append('-');
					sb.Append(dateStrings[e.Timestamp.Day]).Append(' ');
					sb.Append(dateStrings[e.Timestamp.Hour]).Append(':');
					sb.Append(dateStrings[e.Timestamp.Minute]).Append(':');
					sb.Append(dateStrings[e.Timestamp.Second]).Append('.');
					sb.Append(millisecondStrings[e.Timestamp.Millisecond]);
					return sb.ToString();
				}
				case EventPropertyType.TimeZone:
				{
					// DateTime.Month is always 1 to 12, so the return after this switch is never
					// reached. Months 1 to 3 and 11 to 12 give daylightSavingsTimeZone. April from
					// day 3 and October up to day 29 give timeZone.
					switch (e.Timestamp.Month)
					{
						case 1:
						case 2:
						case 3:
						{
							return daylightSavingsTimeZone;
						}
						case 4:
						{
							if (e.Timestamp.Day > 2)
							{
								return timeZone;
							}

							return daylightSavingsTimeZone;
						}
						case 5:
						case 6:
						case 7:
						case 8:
						case 9:
						{
							return timeZone;
						}
						case 10:
						{
							if (e.Timestamp.Day < 30)
							{
								return timeZone;
							}

							return daylightSavingsTimeZone;
						}
						case 11:
						case 12:
						{
							return daylightSavingsTimeZone;
						}
					}

					return timeZone;
				}
				case EventPropertyType.MonthName:
					// Month runs 1 to 12 and is used as the index unchanged, so these tables need
					// an entry at index 12.
					s = monthNames[e.Timestamp.Month];
					break;
				case EventPropertyType.MonthShortName:
					s = monthShortNames[e.Timestamp.Month];
					break;
				case EventPropertyType.Weekday:
					// DayOfWeek numbers Sunday as 0, so this renders Sunday as 1 and Saturday as
					// 7.
					return ((int) e.Timestamp.DayOfWeek + 1).ToString();
				case EventPropertyType.WeekdayName:
					// The name tables are indexed the same way as DayOfWeek, with Sunday at 0.
					s = weekdayNames[(int) e.Timestamp.DayOfWeek];
					break;
				case EventPropertyType.WeekdayShortName:
					s = weekdayShortNames[(int) e.Timestamp.DayOfWeek];
					break;
				case EventPropertyType.DayOfYear:
					return millisecondStrings[e.Timestamp.DayOfYear];
				case EventPropertyType.WeekOfMonth:
					return ((e.Timestamp.Day / 7 + 1)).ToString();
				case EventPropertyType.WeekOfYear:
					return dateStrings[e.Timestamp.DayOfYear / 7 + 1];
			}

			// A null property yields minimumWidth spaces, or an empty string when no minimum is
			// set, so the column keeps its width.
			if (s == null)
			{
				if (minimumWidth == 0)
				{
					s = BLANK_STRING;
				}
				else
				{
					s = BLANK_STRING.PadLeft(minimumWidth, SPACE_CHAR);
				}
			}
			else
			{
				// Padding and truncation are exclusive. A string shorter than the minimum is
				// padded and never cut, which holds because maximumWidth is at least minimumWidth.
				if (s.Length < minimumWidth)
				{
					switch (alignment)
					{
						case Alignment.Center:
						{
							// Calculate padding around the text.
							int buffer = (minimumWidth - s.Length) / 2;

							// Any odd leftover space goes on the right. Example: minimum 10 and
							// "abc" give 3 spaces before and 4 after.
							if (buffer > 0)
							{
								s = s.PadLeft(s.Length + buffer, SPACE_CHAR);
							}

							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Left:
						{
							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Right:
						{
							s = s.PadLeft(minimumWidth, SPACE_CHAR);
							break;
						}
						// Default alignment pads on the right, the same as Left.
						case Alignment.Default:
						{
							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
					}
				}
				else if (s.Length > maximumWidth)
				{
					// Truncation keeps the leading characters and adds no ellipsis, unlike
					// MessageToken.
					s = s.Substring(0, maximumWidth);
				}
			}

			// Case is applied after padding, so the spaces are unaffected. ToLower and ToUpper
			// follow the current culture.
			switch (__case)
			{
				case Case.Lower:
				{
					s = s.ToLower();
					break;
				}
				case Case.Upper:
				{
					s = s.ToUpper();
					break;
				}
				case Case.Default:
				{
					break;
				}
			}

			return s;
		}

		/// <summary>
		/// Converts a property of a event into a string.
		/// </summary>
		/// <param name="e">The event to convert to a string.</param>
		/// <param name="sb">A string buffer to format into.</param>
		public override void Format(Event e, StringBuilder sb)
		{
			// This uses the same property mapping as the string overload, but appends to sb
			// instead of returning. Date and time cases again append directly and skip width and
			// case.
			string s = null;

			switch(propertyType)
			{
				case EventPropertyType.LevelID:
					s = e.Level.IDString;
					break;
				case EventPropertyType.LevelName:
					s = e.Level.Name;
					break;
				case EventPropertyType.LevelPriority:
					s = e.Level.PriorityString;
					break;
				case EventPropertyType.ID:
					s = e.ID;
					break;
				case EventPropertyType.Category:
					s = e.Category;
					break;
				case EventPropertyType.Code:
					s = e.Code;
					break;
				case EventPropertyType.Year:
				{
					sb.Append(e.Timestamp.Year < yearStrings.Length ? yearStrings[e.Timestamp.Year] : e.Timestamp.Year.ToString());
					return;
				}
				case EventPropertyType.Month:
				{
					sb.Append(dateStrings[e.Timestamp.Month]);
					return;
				}
				case EventPropertyType.Day:
				{
					sb.Append(dateStrings[e.Timestamp.Day]);
					return;
				}
				case EventPropertyType.Hour:
				{
					sb.Append(dateStrings[e.Timestamp.Hour]);
					return;
				}
				case EventPropertyType.Minute:
				{
					sb.Append(dateStrings[e.Timestamp.Minute]);
					return;
				}
				case EventPropertyType.Second:
				{
					sb.Append(dateStrings[e.Timestamp.Second]);
					return;
				}
				case EventPropertyType.Millisecond:
				{
					sb.Append(millisecondStrings[e.Timestamp.Millisecond]);
					return;
				}
				case EventPropertyType.Date:
				{
					sb.Append(e.Timestamp.Year < yearStrings.Length ? yearStrings[e.Timestamp.Year] : e.Timestamp.Year.ToString()).Append('-');
					sb.Append(dateStrings[e.Timestamp.Month]).Append('-');
					sb.Append(dateStrings[e.Timestamp.Day]);
					return;
				}
				case EventPropertyType.Time:
				{
					sb.Append(dateStrings[e.Timestamp.Hour]).Append(':');
					sb.Append(dateStrings[e.Timestamp.Minute]).Append(':');
					sb.Append(dateStrings[e.Timestamp.Second]).Append('.');
					sb.Append(millisecondStrings[e.Timestamp.Millisecond]);
					return;
				}
				case EventPropertyType.Timestamp:
				{
					sb.Append(e.Timestamp.Year < yearStrings.Length ? yearStrings[e.Timestamp.Year] : e.Timestamp.Year.ToString()).Append('-');
					sb.Append(dateStrings[e.Timestamp.Month]).Append('-');
					sb.Append(dateStrings[e.Timestamp.Day]).Append(' ');
					sb.Append(dateStrings[e.Timestamp.Hour]).Append(':');
					sb.Append(dateStrings[e.Timestamp.Minute]).Append(':');
					sb.Append(dateStrings[e.Timestamp.Second]).Append('.');
					sb.Append(millisecondStrings[e.Timestamp.Millisecond]);
					return;
				}
				case EventPropertyType.TimeZone:
				{
					switch (e.Timestamp.Month)
					{
						case 1:
						case 2:
						case 3:
						{
							sb.Append(daylightSavingsTimeZone);
							return;
						}
						case 4:
						{
							if (e.Timestamp.Day > 2)
							{
								sb.Append(timeZone);
								return;
							}

							sb.Append(daylightSavingsTimeZone);
							return;
						}
						case 5:
						case 6:
						case 7:
						case 8:
						case 9:
						{
							sb.Append(timeZone);
							return;
						}
						case 10:
						{
							if (e.Timestamp.Day < 30)
							{
								sb.Append(timeZone);
								return;
							}

							sb.Append(daylightSavingsTimeZone);
							return;
						}
						case 11:
						case 12:
						{
							sb.Append(daylightSavingsTimeZone);
							return;
						}
					}

					sb.Append(timeZone);
					return;
				}
				case EventPropertyType.MonthName:
					s = monthNames[e.Timestamp.Month];
					break;
				case EventPropertyType.MonthShortName:
					s = monthShortNames[e.Timestamp.Month];
					break;
				case EventPropertyType.Weekday:
				{
					// The number is appended as is, so Sunday gives 1 and Saturday 7.
					sb.Append((int) e.Timestamp.DayOfWeek + 1);
					return;
				}
				case EventPropertyType.WeekdayName:
					s = weekdayNames[(int) e.Timestamp.DayOfWeek];
					break;
				case EventPropertyType.WeekdayShortName:
					s = weekdayShortNames[(int) e.Timestamp.DayOfWeek];
					break;
				case EventPropertyType.DayOfYear:
				{
					sb.Append(millisecondStrings[e.Timestamp.DayOfYear]);
					return;
				}
				case EventPropertyType.WeekOfMonth:
				{
					sb.Append((e.Timestamp.Day / 7 + 1));
					return;
				}
				case EventPropertyType.WeekOfYear:
				{
					sb.Append(dateStrings[e.Timestamp.DayOfYear / 7 + 1]);
					return;
				}
			}

			if (s == null)
			{
				// With no minimum width, nothing is appended for a null property.
				if (minimumWidth == 0)
				{
					return;
				}
				// Pad minimum width.
				else
				{
					sb.Append(BLANK_STRING.PadLeft(minimumWidth, SPACE_CHAR));
					return;
				}
			}
			else
			{
				int length = s.Length;

				if (length < minimumWidth)
				{
					switch (alignment)
					{
						case Alignment.Center:
						{
							// Calculate padding around the text.
							int buffer = (minimumWidth - length) / 2;

							if (buffer > 0)
							{
								s = s.PadLeft(length + buffer, SPACE_CHAR);
							}

							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Left:
						{
							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Right:
						{
							s = s.PadLeft(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Default:
						{
							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
					}
				}
				else if (length > maximumWidth)
				{
					s = s.Substring(0, maximumWidth);
				}
			}

			// Case conversion happens while appending, so sb receives the final text in a single
			// Append.
			switch (__case)
			{
				// Convert to lower case.
				case Case.Lower:
				{
					sb.Append(s.ToLower());
					return;
				}
				// Capitalize all characters.
				case Case.Upper:
				{
					sb.Append(s.ToUpper());
					return;
				}
				case Case.Default:
				{
					sb.Append(s);
					return;
				}
			}
		}
		#region Non-public Static Methods

		/// <summary>
		/// Gets the time zone name as defined by ISO 8601.
		/// </summary>
		/// <param name="month">The month.</param>
		/// <param name="day">The day.</param>
		/// <returns>The time zone offset wrt UTC time.</returns>
		private static string GetLocalTimeZone(int month, int day)
		{
			switch (month)
			{
				case 1:
				case 2:
				case 3:
				{
					return daylightSavingsTimeZone;
				}
				case 4:
				{
					if (day > 2)
					{
						return timeZone;
					}

					return daylightSavingsTimeZone;
				}
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				{
					return timeZone;
				}
				case 10:
				{
					if (day < 30)
					{
						return timeZone;
					}

					return daylightSavingsTimeZone;
				}
				case 11:
				case 12:
				{
					return daylightSavingsTimeZone;
				}
			}

			return timeZone;
		}
		#endregion
	}
}
