using System;
using System.Globalization;

using NORRIRA.Business.Positioning;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.NMEA
{
	static class NMEAConverter
	{
		/// <summary>
		/// Convert NMEA Position present format as string to Decimal Degrees as double
		/// </summary>
		/// <param name="value">Position as string represented in NMEA format</param>
		/// <param name="direction">Position direction as string. One of 'N', 'S', 'E', 'W'</param>
		/// <returns>Position in degrees as double</returns>
		internal static double ConvertNMEAPositionToDecimalDegree(string value, string direction)
		{
			if (!String.IsNullOrEmpty(value))
			{
				double pos = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                if (!string.IsNullOrEmpty(direction))
                {
                    byte dir = (byte)direction[0];
                    return ConvertNMEAPositionToDecimalDegree(pos, dir);
                }
                else
                {
                    byte dir = 78;
                    return ConvertNMEAPositionToDecimalDegree(pos, dir);
                }
            }
			else
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Convert NMEA Position present format as Double, Decimal value to Decimal (in Minutes) Degrees as double
		/// </summary>
		/// <param name="value">Position as Double, Decimal</param>
		/// <param name="direction">Position direction as byte value as stated in NMEA spec (that is 'N', 'S', 'E', 'W')</param>
		/// <returns>Position in degrees as double</returns>
		internal static double ConvertNMEAPositionToDecimalDegree(double value, byte direction)
		{
			DirectionType dirType = 0;
			switch (Convert.ToChar(direction))
			{
				case 'N':
					dirType = DirectionType.North;
					break;
				case 'E':
					dirType = DirectionType.East;
					break;
				case 'S':
					dirType = DirectionType.South;
					value *= (-1);
					break;
				case 'W':
					dirType = DirectionType.West;
					value *= (-1);
					break;
			}
			return ConvertNMEAPositionToDecimalDegree(value, dirType);
		}

		/// <summary>
		/// Convert NMEA Position present format as Double, Decimal value to Decimal (in Minutes) Degrees as double
		/// </summary>
		/// <param name="value">Position as Double, Decimal</param>
		/// <param name="directionType">Position direction as DirecionType</param>
		/// <returns>Position in degrees as double</returns>
		internal static double ConvertNMEAPositionToDecimalDegree(double value,DirectionType directionType)
		{
			double degrees = Math.Floor(Math.Abs(value) / 100);
			if (value < 0)
			{
				degrees = degrees * (-1);
			}
			double minutes = Math.Abs(value - degrees * 100);
			return GeographicCoordinate.ConvertToDecimalDegree(degrees, minutes, directionType);
		}

        internal static string ConvertPosToDegreeMinuteSecond(string pos)
        {
            if (pos.Length > 5)
            {
                int idx = pos.IndexOf(".", StringComparison.Ordinal);
                string minuteDec = pos.Substring(idx + 1, pos.Length - (idx + 1));
                if (minuteDec.Length != 3)
                {
                    minuteDec = minuteDec.PadRight(3, '0');
                }
                string second = (Convert.ToDouble(minuteDec, CultureInfo.InvariantCulture) * 0.06).ToString(CultureInfo.InvariantCulture);
                return string.Format(CultureInfo.InvariantCulture, "{0}°{1}'{2}\"", pos.Substring(0, idx - 2), pos.Substring(idx - 2, 2), second);
            }
            return null;
        }
    }
}
