using System;
using System.Globalization;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Converts angles between decimal degrees and radians.
    /// </summary>
    internal static class Radian
    {
        public static double ToDouble(double decimalDegree)
        {
            return decimalDegree * Math.PI / 180.0;
        }

        public static double ToDecimalDegree(double radian)
        {
            return radian * 180.0 / Math.PI;
        }

        public static string ToString(double decimalDegree)
        {
            return ToDouble(decimalDegree).ToString("0.000000 r", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The letters that mark the direction of a latitude.
    /// </summary>
    internal static class DirectionLetter
    {
        public const string North = "N";
        public const string South = "S";
    }

    /// <summary>
    /// The names of the groups in the regular expressions that parse a latitude.
    /// </summary>
    internal static class DecimalDegreeRegex
    {
        public const string FirstDirectionLetter = "FirstDirectionLetter";
        public const string DecimalValue = "DecimalValue";
        public const string MinuteValue = "MinuteValue";
        public const string SecondValue = "SecondValue";
        public const string SecondDirectionLetter = "SecondDirectionLetter";
    }
}
