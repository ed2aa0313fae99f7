/*
 * Holds a longitude in the range -180 to 180, where west is negative, built from a number in
 * radians or degrees or parsed from text in decimal-degree, degree-minute or degree-minute-second
 * form. Each text format has its own regular expression, and the parts it captures are converted
 * with the invariant culture. The string constructor throws when the chosen format's parser yields
 * no value, while CreateLongitudeFromCellFileData returns an invalid longitude instead. The
 * direction label and direction type are derived from the sign, and values within Double.Epsilon
 * of zero count as having no direction.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using NORRIRA.Business.Properties;
using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    ///   Longitude exposes a longitude for a specific point on earth.
    /// </summary>
    [Serializable]
    public sealed partial class Longitude : GeographicCoordinate, IComparable<Longitude>, ICloneable<Longitude>
    {
        /// <summary>
        /// These bounds are handed to the base class by every constructor.
        /// </summary>
        public const double MinValue = -180.0;  // smallest longitude where West is negative
        public const double MaxValue = 180.0;   // largest  longitude where East is positive

        public int CompareTo(Longitude other)
        {
            return base.CompareTo(other);
        }

        public new Longitude Clone()
        {
            return new Longitude(this);
        }

        /// <summary>
        /// Invalid and CreateLongitudeFromCellFileData rely on this constructor for their invalid
        /// result.
        /// </summary>
        public Longitude() // Invalid coordinate
            : base(MinValue, MaxValue)
        {
        }

        /// <summary>
        /// The unit is checked before the switch; radians are converted to decimal degrees, while
        /// Decimal and Degree values are stored unchanged.
        /// </summary>
        public Longitude(double value, Unit unit)
            : base(MinValue, MaxValue)
        {
            VerifySupportedUnitForNumbers(unit);

            switch (unit)
            {
                case Unit.Radian:
                    DecimalDegree = Positioning.Radian.ToDecimalDegree(value);
                    break;
                case Unit.Decimal:
                case Unit.Degree: // as Latitude's
                    DecimalDegree = value;
                    break;
            }
        }

        /// <summary>
        /// Any format other than the three handled, or text that the chosen parser does not match,
        /// leaves converted null and ends in the ArgumentException below.
        /// </summary>
        public Longitude(string value, Unit format)
            : base(MinValue, MaxValue)
        {
            double? converted = null;

            switch (format)
            {
                case Unit.Decimal:
                    converted = ParseDecimalDegree(value);
                    break;
                case Unit.DegreeMinute:
                    converted = ParseDegreeMinute(value);
                    break;
                case Unit.DegreeMinuteSecond:
                    converted = ParseDegreeMinuteSecond(value);
                    break;
            }

            if (converted.HasValue)
            {
                DecimalDegree = converted.Value;
            }
            else
            {
                throw new ArgumentException(Resources.StringInvalidLongitudeFormat);
            }
        }

        public static Longitude Invalid
        {
            get
            {
                // A new instance on every call, so callers never share an invalid longitude.
                return new Longitude();
            }
        }

        public static Longitude MinLongitude
        {
            get
            {
                // Built from MinValue (-180) on every call.
                return new Longitude(MinValue);
            }
        }

        public static Longitude MaxLongitude
        {
            get
            {
                return new Longitude(MaxValue);
            }
        }

        public static Longitude CreateLongitudeFromCellFileData(string value)
        {
            // Conversion failure yields Longitude.Invalid instead of the exception that the string
            // constructor throws.
            double? convertedValue = ConvertToDecimalDegrees(value);

            if (convertedValue.HasValue)
            {
                return new Longitude(convertedValue.Value);
            }
            else
            {
                return Longitude.Invalid;
            }
        }

        public override string GetDirectionLabel(double degrees)
        {
            string result = string.Empty;

            // Values within Double.Epsilon of zero get an empty label. For example, -12.5 gives
            // "W", 3 gives "E" and 0 gives "".
            if ((Math.Abs(degrees) > Double.Epsilon))
            {
                result = (degrees < 0) ? "W" : "E";
            }

            return result;
        }

        public override DirectionType Direction
        {
            get
            {
                // Reads this instance's signed value rather than an argument; zero maps to None,
                // negatives to West and positives to East.
                if ((Math.Abs(DecimalDegreeWithDirection) < Double.Epsilon))
                {
                    return DirectionType.None;
                }

                if (!(DecimalDegreeWithDirection > 0))
                {
                    return DirectionType.West;
                }
                else
                {
                    return DirectionType.East;
                }
            }
        }

        /// <summary>
        ///   Parses a Decimal Degree formatted string (see ToString(DecimalDegreeFormat.DecimalDegree)
        /// </summary>
        private static double? ParseDecimalDegree(string value)
        {
            // The pattern is not anchored, so Match finds the first fitting run anywhere in the
            // string: an optional sign, one to three integral digits, optional fraction digits and
            // an optional direction letter, ignoring case.
            Regex regex = new Regex("(?<LongitudeDirection>\\+|-)?\\s*(?<Integral>[0-9]{1,3})\\.?(?<Decimal>[0-9]*)\\,?(?<Decimal>[0-9]*)\\s*(?<LongitudeDirection>[EeWw\x00c9\x00e9\x00c8\x00e8]{0,1})", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Regex.Match throws ArgumentNullException for a null string, so a null value never
            // reaches the null return below.
            Match match = regex.Match(value);

            if (match.Success)
            {
                string directionSigningDegree = match.Groups["LongitudeDirection"].Value;
                string integralValue = match.Groups["Integral"].Value;
                string directionLetterDegree = match.Groups["LongitudeDirection"].Value;

                if (!string.IsNullOrEmpty(directionSigningDegree) && !string.IsNullOrEmpty(directionLetterDegree))
                {
                    if (((directionSigningDegree == "-") && (directionLetterDegree == "E"))
                        || ((directionSigningDegree == "+") && (directionLetterDegree == "W")))
                    {
                        throw new ArgumentException(Resources.StringInconsistentLongitudeDirection);
                    }
                }

                double longitude = string.IsNullOrEmpty(integralValue) ? 0 : Convert.ToDouble(integralValue, CultureInfo.InvariantCulture);

                if (string.IsNullOrEmpty(directionSigningDegree))
                {
                    if (directionLetterDegree == "W")
                    {
                        longitude *= -1.0;
                    }
                }

                return longitude;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        ///   Parses a Degree Minute formatted string (see ToString(DecimalDegreeFormat.DegreeMinute)
        /// </summary>
        private static double? ParseDegreeMinute(string value)
        {
            // The pattern expects a degree sign after one to three degree digits, then minutes
            // that may have a fraction, an optional apostrophe and an optional direction letter.
            Regex regex = new Regex("(?<LongitudeDirection>\\+|-)?\\s*(?<Degree>[0-9]{1,3})\\s*\x00b0\\s*(?<Minute>[0-9]{0,2}\\.?[0-9]+)\\'?\\s*(?<LongitudeDirection>[EeWw\x00c9\x00e9\x00c8\x00e8]{0,1})", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match match = regex.Match(value);

            if (match.Success)
            {
                string directionSigning = match.Groups["LongitudeDirection"].Value;
                string degreeValue = match.Groups["Degree"].Value;
                string minuteValue = match.Groups["Minute"].Value;
                string directionLetter = match.Groups["LongitudeDirection"].Value;

                if (!string.IsNullOrEmpty(directionSigning) && !string.IsNullOrEmpty(directionLetter))
                {
                    if (((directionSigning == "-") && (directionLetter == "E"))
                        || ((directionSigning == "+") && (directionLetter == "W")))
                    {
                        throw new ArgumentException(Resources.StringInconsistentLongitudeDirection);
                    }
                }

                // Converted with the invariant culture, so '.' is the decimal separator whatever
                // the current culture is.
                double longDegrees = string.IsNullOrEmpty(degreeValue) ? 0 : Convert.ToDouble(degreeValue, CultureInfo.InvariantCulture);

                if (string.IsNullOrEmpty(directionSigning))
                {
                    if (directionLetter == "W")
                    {
                        longDegrees *= -1.0;
                    }
                }

                double longMinutes = 0.0;

                if (!string.IsNullOrEmpty(minuteValue))
                {
                    longMinutes = Convert.ToDouble(minuteValue, CultureInfo.InvariantCulture);
                }
                // East is passed unless the captured letter is exactly "W".
                DirectionType longDirection = DirectionType.East;

                if (directionLetter == "W")
                {
                    longDirection = DirectionType.West;
                }

                // For example, "12° 30.5' W" gives degrees 12, minutes 30.5 and direction West;
                // the base class's ConvertToDecimalDegree combines them.
                return ConvertToDecimalDegree(longDegrees, longMinutes, longDirection);
            }
            else
            {
                return null;
            }
        }

        private static double? ParseDegreeMinuteSecond(string value)
        {
            // Minutes here are whole (up to two digits), and the seconds part with its optional
            // fraction and quote mark may be left out entirely.
            Regex regex = new Regex("(?<LongitudeDirection>\\+|-)?\\s*(?<Degree>[0-9]{1,3})\\s*\x00b0\\s*(?<Minute>[0-9]{0,2})\\'?(\\s*(?<Second>[0-9]{0,2}\\.?[0-9]+)\"?)?\\s*(?<LongitudeDirection>[EeWw\x00c9\x00e9\x00c8\x00e8]{0,1})", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match match = regex.Match(value);

            if (match.Success)
            {
                string directionSigning = match.Groups["LongitudeDirection"].Value;
                string degreeValue = match.Groups["Degree"].Value;
                string minuteValue = match.Groups["Minute"].Value;
                string secondValue = match.Groups["Second"].Value;
                string directionLetter = match.Groups["LongitudeDirection"].Value;

                if (!string.IsNullOrEmpty(directionSigning) && !string.IsNullOrEmpty(directionLetter))
                {
                    if (((directionSigning == "-") && (directionLetter == "E"))
                        || ((directionSigning == "+") && (directionLetter == "W")))
                    {
                        throw new ArgumentException(Resources.StringInconsistentLongitudeDirection);
                    }
                }

                double longDegrees = string.IsNullOrEmpty(degreeValue) ? 0 : Convert.ToDouble(degreeValue, CultureInfo.InvariantCulture);
                // Missing minute or second text counts as 0, so "5°E" gives 5, 0, 0.
                double longMinutes = string.IsNullOrEmpty(minuteValue) ? 0 : Convert.ToDouble(minuteValue, CultureInfo.InvariantCulture);
                double longSeconds = string.IsNullOrEmpty(secondValue) ? 0 : Convert.ToDouble(secondValue, CultureInfo.InvariantCulture);

                if (string.IsNullOrEmpty(directionSigning))
                {
                    if (directionLetter == "W")
                    {
                        longDegrees *= -1.0;
                    }
                }

                // As with degree-minute text, West is chosen only for an exact "W" letter.
                DirectionType longDirection = DirectionType.East;

                if (directionLetter == "W")
                {
                    longDirection = DirectionType.West;
                }

                // For example, "5°12'30.5\"E" gives degrees 5, minutes 12, seconds 30.5 and
                // direction East.
                return ConvertToDecimalDegree(longDegrees, longMinutes, longSeconds, longDirection);
            }
            else
            {
                return null;
            }
        }
    }
}
