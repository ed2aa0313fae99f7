#region Using directives

using System;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// Utility class that defines conversion methods to support legacy features
	/// </summary>
	public sealed class LegacyHelper
	{
		#region Public Schedule Converters
		/// <summary>
		/// Converter the DateTime to the number of milliseconds of the time of the date since the beginning of the day.
		/// The idea is to convert the time of day point to a millisecond scale.
		/// </summary>
		/// <param name="time">DateTime for time of day</param>
		/// <returns>The number of milliseconds of the time</returns>
		public static int ToMillisecondsSinceStartOfDay(DateTime time)
		{
			return (int)time.TimeOfDay.TotalMilliseconds;
		}

		/// <summary>
		/// Converts the number of milliseconds elapsed from the begin of the day to a valid DateTime object for the day
		/// specified.
		/// </summary>
		/// <param name="date">A DateTime that specifies which day must be used to calculated the new time</param>
		/// <param name="millisecondsSinceStartOfDay">An integer that represents the number of milliseconds since the start of the day</param>
		/// <returns>A DateTime representing the number of milliseconds since the day specified.  The time portion of the date parameter
		/// is ignored.</returns>
		public static DateTime FromMillisecondsSinceStartOfDay(DateTime date, int millisecondsSinceStartOfDay)
		{
			return date.Date + TimeSpan.FromMilliseconds(millisecondsSinceStartOfDay);
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Private constructor for utility class.
		/// </summary>
		private LegacyHelper()
		{ }
		#endregion
	}
}
