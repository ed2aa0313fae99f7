/*
 * Maps each Unit value to a pair of localized strings held in one static dictionary: the first
 * item is the full name and the second is the short form shown next to a value. Name and
 * ShortDescription look up the same table with TryGetValue, so a value with no entry yields
 * string.Empty rather than an exception. For several units, such as Bit, Degree, Days, Kilometer
 * and Acres, the table stores the same string in both items, so both methods return identical
 * text. The table is built once, when the class is first used, and the shown code only reads it
 * afterwards.
 */
namespace NORRIRA.DataModel
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Contains extension methods for the <see cref="Unit" /> enumeration
	/// </summary>
	public static class ExtendsUnit
	{
		/// <summary>
		/// Strings for each type
		/// </summary>
		private static readonly Dictionary<Unit, Tuple<string, string>> UnitStrings = new Dictionary<Unit, Tuple<string, string>>
		{ { Unit.None, Tuple.Create(Strings.DataModel_Unit_None, Strings.DataModel_Unit_None) },
		  { Unit.Byte, Tuple.Create(Strings.DataModel_Unit_Byte, Strings.DataModel_Unit_Byte_ShortName) },
		  { Unit.Kilobyte, Tuple.Create(Strings.DataModel_Unit_Kilobyte, Strings.DataModel_Unit_Kilobyte_ShortName) },
		  { Unit.Megabyte, Tuple.Create(Strings.DataModel_Unit_Megabyte, Strings.DataModel_Unit_Megabyte_ShortName) },
		  { Unit.Gigabyte, Tuple.Create(Strings.DataModel_Unit_Gigabyte, Strings.DataModel_Unit_Gigabyte_ShortName) },

		  { Unit.Terabyte, Tuple.Create(Strings.DataModel_Unit_Terabyte, Strings.DataModel_Unit_Terabyte_ShortName) },
		  { Unit.Hertz, Tuple.Create(Strings.DataModel_Unit_Hertz, Strings.DataModel_Unit_Hertz_ShortName) },
		  { Unit.Kilohertz, Tuple.Create(Strings.DataModel_Unit_Kilohertz, Strings.DataModel_Unit_Kilohertz_ShortName) },
		  { Unit.Megahertz, Tuple.Create(Strings.DataModel_Unit_Megahertz, Strings.DataModel_Unit_Megahertz_ShortName) },
		  { Unit.Gigahertz, Tuple.Create(Strings.DataModel_Unit_Gigahertz, Strings.DataModel_Unit_Gigahertz_ShortName) },

		  { Unit.Terahertz, Tuple.Create(Strings.DataModel_Unit_Terahertz, Strings.DataModel_Unit_Terahertz_ShortName) },
		  { Unit.Bit, Tuple.Create(Strings.DataModel_Unit_Bit, Strings.DataModel_Unit_Bit) },
		  { Unit.Kilobit, Tuple.Create(Strings.DataModel_Unit_Kilobit, Strings.DataModel_Unit_Kilobit_ShortName) },
		  { Unit.Megabit, Tuple.Create(Strings.DataModel_Unit_Megabit, Strings.DataModel_Unit_Megabit_ShortName) },
		  { Unit.Gigabit, Tuple.Create(Strings.DataModel_Unit_Gigabit, Strings.DataModel_Unit_Gigabit_ShortName) },

		  { Unit.Terabit, Tuple.Create(Strings.DataModel_Unit_Terabit, Strings.DataModel_Unit_Terabit_ShortName) },
		  { Unit.CompassPoint, Tuple.Create(Strings.DataModel_Unit_CompassPoint, Strings.DataModel_Unit_CompassPoint) },
		  { Unit.Degree, Tuple.Create(Strings.DataModel_Unit_Degree, Strings.DataModel_Unit_Degree) },
		  { Unit.DecimalDegree, Tuple.Create(Strings.DataModel_Unit_DecimalDegree, Strings.DataModel_Unit_DecimalDegree_ShortName) },
		  { Unit.Decibel, Tuple.Create(Strings.DataModel_Unit_Decibel, Strings.DataModel_Unit_Decibel_ShortName) },

		  { Unit.DecibelMilliWatt, Tuple.Create(Strings.DataModel_Unit_DecibelMilliWatt, Strings.DataModel_Unit_DecibelMilliWatt_ShortName) },
		  { Unit.Watt, Tuple.Create(Strings.DataModel_Unit_Watt, Strings.DataModel_Unit_Watt_ShortName) },
		  { Unit.Minutes, Tuple.Create(Strings.DataModel_Unit_Minutes, Strings.DataModel_Unit_Minutes_ShortName) },
		  { Unit.Seconds, Tuple.Create(Strings.DataModel_Unit_Seconds, Strings.DataModel_Unit_Seconds_ShortName) },
		  { Unit.Days, Tuple.Create(Strings.DataModel_Unit_Days, Strings.DataModel_Unit_Days) },
		  { Unit.Hours, Tuple.Create(Strings.DataModel_Unit_Hours, Strings.LocationManager_Hours) },

		  { Unit.Percent, Tuple.Create(Strings.DataModel_Unit_Percent, Strings.DataModel_Unit_Percent_ShortName) },
		  { Unit.Raw, Tuple.Create(Strings.DataModel_Unit_Raw, Strings.DataModel_Unit_Raw) },
		  { Unit.DegreeMinute, Tuple.Create(Strings.DataModel_Unit_DegreeMinute, Strings.DataModel_Unit_DegreeMinute_ShortName) },
		  { Unit.DegreeMinuteSecond, Tuple.Create(Strings.DataModel_Unit_DegreeMinuteSecond, Strings.DataModel_Unit_DegreeMinuteSecond_ShortName) },
		  { Unit.Milliseconds, Tuple.Create(Strings.DataModel_Unit_Milliseconds, Strings.DataModel_Unit_Milliseconds_ShortName) },
		  { Unit.Radian, Tuple.Create(Strings.DataModel_Unit_Radian, Strings.DataModel_Unit_Radian_ShortName) },

		  { Unit.InternationalFoot, Tuple.Create(Strings.DataModel_Unit_InternationalFoot, Strings.DataModel_Unit_InternationalFoot_ShortName) },
		  { Unit.Meter, Tuple.Create(Strings.DataModel_Unit_Meter, Strings.DataModel_Unit_Meter_ShortName) },
		  { Unit.Kilometer, Tuple.Create(Strings.DataModel_Unit_Kilometer, Strings.DataModel_Unit_Kilometer) },
		  { Unit.NauticalMile, Tuple.Create(Strings.DataModel_Unit_NauticalMile, Strings.DataModel_Unit_NauticalMile_ShortName) },
		  { Unit.Mile, Tuple.Create(Strings.DataModel_Unit_Mile, Strings.DataModel_Unit_Mile_ShortName) },

		  { Unit.SquareMeters, Tuple.Create(Strings.DataModel_Unit_SquareMeters, Strings.DataModel_Unit_SquareMeters_ShortName) },
		  { Unit.SquareKilometers, Tuple.Create(Strings.DataModel_Unit_SquareKilometers, Strings.DataModel_Unit_SquareKilometers_ShortName) },
		  { Unit.SquareMiles, Tuple.Create(Strings.DataModel_Unit_SquareMiles, Strings.DataModel_Unit_SquareMiles_ShortName) },
		  { Unit.Hectares, Tuple.Create(Strings.DataModel_Unit_Hectares, Strings.DataModel_Unit_Hectares) },
		  { Unit.Acres, Tuple.Create(Strings.DataModel_Unit_Acres, Strings.DataModel_Unit_Acres) },

		  { Unit.Pixel, Tuple.Create(Strings.DataModel_Unit_Pixel, Strings.DataModel_Unit_Pixel_ShortName) },
		  { Unit.BitPerSecond, Tuple.Create(Strings.DataModel_Unit_BitPerSecond, Strings.DataModel_Unit_BitPerSecond_ShortName) },
		  { Unit.KilobitPerSecond, Tuple.Create(Strings.DataModel_Unit_KilobitPerSecond, Strings.DataModel_Unit_KilobitPerSecond_ShortName) },
		  { Unit.MegabitPerSecond, Tuple.Create(Strings.DataModel_Unit_MegabitPerSecond, Strings.DataModel_Unit_MegabitPerSecond_ShortName) },
		  { Unit.GigabitPerSecond, Tuple.Create(Strings.DataModel_Unit_GigabitPerSecond, Strings.DataModel_Unit_GigabitPerSecond_ShortName) },

		  { Unit.TerabitPerSecond, Tuple.Create(Strings.DataModel_Unit_TerabitPerSecond, Strings.DataModel_Unit_TerabitPerSecond_ShortName) },
		  { Unit.BytePerSecond, Tuple.Create(Strings.DataModel_Unit_BytePerSecond, Strings.DataModel_Unit_BytePerSecond_ShortName) },
		  { Unit.MetersPerSecond, Tuple.Create(Strings.DataModel_Unit_MetersPerSecond, Strings.DataModel_Unit_MetersPerSecond_ShortName) },
		  { Unit.KilometersPerHour, Tuple.Create(Strings.DataModel_Unit_KilometersPerHour, Strings.DataModel_Unit_KilometersPerHour_ShortName) },
		  { Unit.MilesPerHour, Tuple.Create(Strings.DataModel_Unit_MilesPerHour, Strings.DataModel_Unit_MilesPerHour_ShortName) },

		  { Unit.Knots, Tuple.Create(Strings.DataModel_Unit_Knots, Strings.DataModel_Unit_Knots_ShortName) },
		  { Unit.LogarithmicBlockErrorRate, Tuple.Create(Strings.DataModel_Unit_LogarithmicBlockErrorRate, Strings.DataModel_Unit_LogarithmicBlockErrorRate_ShortName) }
		};

		/// <summary>
		/// Retrieves the property for the <see cref="Unit" /> this method is called upon.
		/// </summary>
		/// <param name="value">The <see cref="Unit" /> to evaluate</param>
		/// <returns>A string representing the name of the value</returns>
		public static string Name(this Unit value)
		{
			// Holds the pair found by the lookup; it is only meaningful when TryGetValue returns
			// true.
			Tuple<string, string> returnValue;

			// TryGetValue reports a miss through its return value, so an integer cast to Unit that
			// matches no listed member does not raise KeyNotFoundException.
			if (!UnitStrings.TryGetValue(value, out returnValue))
			{
				// An empty string rather than null is the result for unlisted values, so callers
				// can display or concatenate it without a null check.
				return string.Empty;
			}

			// Item1 is the full name; for example, Unit.Megahertz returns
			// Strings.DataModel_Unit_Megahertz. No null check is made here, so the result is
			// whatever the resource property returned when the table was built.
			return returnValue.Item1;
		}

		/// <summary>
		/// Retrieves the short description for the <see cref="Unit" /> this method is called upon.
		/// </summary>
		/// <param name="value">The <see cref="Unit" /> to evaluate</param>
		/// <returns>A string representing the short description of the value</returns>
		public static string ShortDescription(this Unit value)
		{
			// Follows the same lookup pattern as Name but reads the second item of the pair.
			Tuple<string, string> returnValue;

			// Both methods share UnitStrings, so adding a unit to the table gives it a name and a
			// short form at once, and a unit missing from the table misses in both.
			if (!UnitStrings.TryGetValue(value, out returnValue))
			{
				// The same empty-string result as Name, so both methods behave the same for
				// unlisted values.
				return string.Empty;
			}

			// Item2 is the short form. For example, Unit.Megahertz gives
			// Strings.DataModel_Unit_Megahertz_ShortName, while Unit.Degree gives the same string
			// that Name returns.
			return returnValue.Item2;
		}
	}
}
