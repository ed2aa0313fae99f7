namespace Ascom.Everest.LogLib.Logging.Common
{
	#region Using Directives

    using System;

    #endregion
	
	/// <summary>
	/// Samples Library Constants Class
	/// </summary>
	internal sealed class Constants
	{
		//---------------------------------------------------------------------
		// 
		// Public Static Constants
		// 
		//---------------------------------------------------------------------

		/// <summary>
		/// ISO8601 story's time zone
		/// </summary>
		internal static readonly string ISO_8601_TIME_ZONE;
		
		/// <summary>
		/// ISO8601 story's time zone
		/// </summary>
		internal static readonly string ISO_8601_DAYLIGHT_SAVINGS_TIME_ZONE;

		/// <summary>
		/// Version
		/// </summary>
		internal static readonly System.Version VERSION;

		//---------------------------------------------------------------------
		// 
		// Private Static Constants
		// 
		//---------------------------------------------------------------------
		
		/// <summary>
		/// Date Strings "00" - "60"
		/// </summary>
		private static string[] dateStrings;

		/// <summary>
		/// Millisecond Strings "000" - "999"
		/// </summary>
		private static string[] millisecondStrings;

		/// <summary>
		/// Year Strings "1900" - "2100"
		/// </summary>
		private static string[] yearStrings;

		/// <summary>
		/// Month Names "January" - "December" (index is 1-based)
		/// </summary>
		private static string[] monthNames;

		/// <summary>
		/// Month Short Names "Jan" - "Dec" (index is 1-based)
		/// </summary>
		private static string[] monthShortNames;

		/// <summary>
		/// Weekday Names "Sunday" - "Saturday" (index is 0-based)
		/// </summary>
		private static string[] weekdayNames;

		/// <summary>
		/// Weekday Short Names "Sun" - "Sat" (index is 0-based)
		/// </summary>
		private static string[] weekdayShortNames;

		//---------------------------------------------------------------------
		// 
		// Dynamic Public Properties
		//
		//---------------------------------------------------------------------

		/// <summary>
		/// Month Names "January" - "December" (index is 1-based)
		/// </summary>
		internal static string[] MonthNames
		{
			get
			{
				// Index 0 is blank so a month number from 1 to 12, as DateTime.Month gives,
				// indexes directly; callers get a copy and cannot change the shared table.
				string[] monthNames = Constants.monthNames;
				string[] copy = new string[monthNames.Length];
				Array.Copy(monthNames, 0, copy, 0, copy.Length);
				return copy;
			}
		}
		
		/// <summary>
		/// Month Short Names "Jan" - "Dec" (index is 1-based)
		/// </summary>
		internal static string[] MonthShortNames
		{
			get
			{
				string[] monthShortNames = Constants.monthShortNames;
				string[] copy = new string[monthShortNames.Length];
				Array.Copy(monthShortNames, 0, copy, 0, copy.Length);
				return copy;
			}
		}
		
		/// <summary>
		/// Weekday Names "Sunday" - "Saturday"  (index is 0-based)
		/// </summary>
		internal static string[] WeekdayNames
		{
			get
			{
				// Order follows DayOfWeek, where Sunday is 0, so (int)date.DayOfWeek indexes
				// directly.
				string[] weekdayNames = Constants.weekdayNames;
				string[] copy = new string[weekdayNames.Length];
				Array.Copy(weekdayNames, 0, copy, 0, copy.Length);
				return copy;
			}
		}
		
		/// <summary>
		/// Weekday Short Names "Sun" - "Sat" (index is 0-based)
		/// </summary>
		internal static string[] WeekdayShortNames
		{
			get
			{
				string[] weekdayShortNames = Constants.weekdayShortNames;
				string[] copy = new string[weekdayShortNames.Length];
				Array.Copy(weekdayShortNames, 0, copy, 0, copy.Length);
				return copy;
			}
		}

		/// <summary>
		/// Date Strings "00" - "60"
		/// </summary>
		internal static string[] DateStrings
		{
			// Returns the shared array, not a copy, so callers must not write to it. The index is
			// the value itself, 0 to 60: 7 gives "07".
			get { return dateStrings; }
		}

		/// <summary>
		/// Millisecond Strings "000" - "999"
		/// </summary>
		internal static string[] MillisecondStrings
		{
			// Shared array; the index is the millisecond, 0 to 999, and each text is three digits:
			// 7 gives "007".
			get { return millisecondStrings; }
		}

		/// <summary>
		/// Year Strings "1900" - "2100"
		/// </summary>
		internal static string[] YearStrings
		{
			// Shared array indexed by the year itself; only 1900 to 2100 hold text, lower indices
			// are null and higher ones are out of range.
			get { return yearStrings; }
		}

		//---------------------------------------------------------------------
		
		#region Static Constructor

		/// <summary>
		/// Static Constructor
		/// </summary>
		static Constants()
		{
            // Offsets are read once, at type load, from the machine's local time zone in "+hh:mm"
            // form; the two differ only where that zone observes daylight saving.
            DateTime now = new DateTime(2000, 07, 01);  // a summer time
            ISO_8601_TIME_ZONE = now.ToString("zzz");
            now = new DateTime(2000, 01, 01); // a winter time
            ISO_8601_DAYLIGHT_SAVINGS_TIME_ZONE = now.ToString("zzz");
			VERSION = new System.Version(1, 1); // Version 1.1

			///////////////////////////////////////////////////////////////////

			// DateStrings
			dateStrings = new string[61];

			// MillisecondStrings
			millisecondStrings = new string[1000];

			// YearStrings
			yearStrings = new string[2101];

			// MonthNames
			monthNames = new string[13] {
			                            	@"", // intentionally blank
											@"January",
											@"February",
											@"March",
											@"April",
											@"May",
											@"June",
											@"July",
											@"August",
											@"September",
											@"October",
											@"November",
											@"December"
										};
			
			// MonthShortNames
			monthShortNames = new string[13] {
			                                 	@"", // intentionally blank
												@"Jan",
												@"Feb",
												@"Mar",
												@"Apr",
												@"May",
												@"Jun",
												@"Jul",
												@"Aug",
												@"Sep",
												@"Oct",
												@"Nov",
												@"Dec"
											};
			
			// WeekdayNames
			weekdayNames = new string[7] {
			                             	@"Sunday",
											@"Monday",
											@"Tuesday",
											@"Wednesday",
											@"Thursday",
											@"Friday",
											@"Saturday"
										};
			
			// WeekdayShortNames
			weekdayShortNames = new string[7] {
			                                  	@"Sun",
												@"Mon",
												@"Tue",
												@"Wed",
												@"Thu",
												@"Fri",
												@"Sat"
											};

			///////////////////////////////////////////////////////////////////

			// MillisecondStrings
		    const string MILLISECOND_ZERO_PAD = @"00";
		    // The three loops share i, each continuing where the last stopped, and pad every entry
		    // to three characters: 7, 42 and 123 give "007", "042" and "123".
		    int i = 0;
			while (i < 10)
		    {
			    millisecondStrings[i] = (MILLISECOND_ZERO_PAD + i);
			    ++i;
		    }
		    const string MILLISECOND_PAD = @"0";
		    while (i < 100)
		    {
			    millisecondStrings[i] = (MILLISECOND_PAD + i);
			    ++i;
		    }
		    while (i < 1000)
		    {
			    // Concatenating with String.Empty turns the number into its text.
			    millisecondStrings[i] = (String.Empty + i);
			    ++i;
		    }

			// DateStrings
			const string DATE_PAD = @"0";
		    // i is 1000 after the millisecond loops and must restart at 0.
		    i = 0;
            while (i < 10)
		    {
			    dateStrings[i] = (DATE_PAD + i);
                ++i;
		    }
		    // From 10 up the number already has two digits; the bound includes 60.
		    while (i <= 60)
		    {
			    dateStrings[i] = (String.Empty + i);
                ++i;
		    }

			// YearStrings
		    i = 1900;
			// Starting at 1900 leaves indices 0 to 1899 null.
			while (i <= 2100)
		    {
			    yearStrings[i] = (String.Empty + i);
			    ++i;
		    }
		}
		#endregion

		//---------------------------------------------------------------------
		// 
		// Private Constructor
		//
		//---------------------------------------------------------------------
		
		#region Private Constructor
		
		/// <summary>
		/// Private Constructor to prevent instantiation
		/// </summary>
		private Constants()
		{
		}

		#endregion
	}
}
