using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Responsible of converting between raw data format and human readable 
    /// values in UtranTransportChannelBlockErrorRate. Human readable
    /// data is represented by Unit and double.
    /// </summary>
    internal static class UtranTransportChannelBlockErrorRateConverter
    {
        /// <summary>
        /// Converts a Unit and a value into to the raw data value
        /// </summary>
        /// <param name="value">human readable value</param>
        /// <param name="unit">human readable unit</param>
        /// <returns>a raw data value</returns>
        internal static double ConvertToRaw(double value, Unit unit)
        {
            switch (unit)
            {
                case Unit.Percent:
                    return value / 100;
                case Unit.UtranBlerValue:
                    return ConvertUtranBlerValueToRaw(value);
                case Unit.Raw:
                    return value;

                default:
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Strings.UNSUPPORTED_UNIT, unit));
            }
        }

        /// <summary>
        /// Converts a raw value into a value of a particulair unit.
        /// </summary>
        /// <param name="value">a raw value</param>
        /// <param name="unit">The unit to convert to</param>
        /// <returns>A value in the given unit</returns>
        internal static double ConvertFromRaw(double value, Unit unit)
        {
            switch (unit)
            {
                case Unit.Raw:
                    return value;
                case Unit.Percent:
                    return value * 100;
                case Unit.UtranBlerValue:
                    return ConvertRawToUtranBlerValue(value);
                default:
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, Strings.UNSUPPORTED_UNIT, unit));
            }
        }

        private static double ConvertUtranBlerValueToRaw(double value)
        {
            if (!(value > 0 && value <= 63))
            {
                return 0;
            }

            var rawValue = (value - 63) * 0.065 - 0.0325;
            return Math.Pow(10, rawValue);
        }

        private static double ConvertRawToUtranBlerValue(double value)
        {
            if (Math.Abs(value) < double.Epsilon)
            {
                return 0;
            }

            return (Math.Log10(value) + 0.0325)/0.065 + 63;
        }
    }
}
