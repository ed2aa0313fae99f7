/*
 * Represents a latitude limited to MinValue..MaxValue, built from a number in degrees or radians
 * or from text in decimal-degree, degree-minute or degree-minute-second form. The string
 * constructor picks one of three private parsers by format; each one runs a regex, reads an
 * optional leading and trailing direction letter plus number groups, and rejects a North/South
 * conflict with ArgumentException. The minute forms then pass their parts to the inherited
 * ConvertToDecimalDegree. Every parsed or converted value ends up in the DecimalDegree property.
 * Direction and GetDirectionLabel derive north or south from the sign.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using NORRIRA.Business.Properties;
using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// This class represents latitude position.
    /// </summary>
    [Serializable]
    public sealed partial class Latitude : GeographicCoordinate, IComparable<Latitude>, ICloneable<Latitude>
    {
        /// <summary>
        /// The mininum value that the <see cref="Latitude" /> decimal degree can be assigned to.
        /// </summary>
        public const double MinValue = -90;

        /// <summary>
        /// The maximum value that the <see cref="Latitude" /> decimal degree can be assigned to.
        /// </summary>
        public const double MaxValue = 90;

        /// <summary>
        /// Ordering comes entirely from the base GeographicCoordinate comparison; this overload
        /// only provides the typed IComparable signature.
        /// </summary>
        public int CompareTo(Latitude other)
        {
            return base.CompareTo(other);
        }

        public Latitude Clone()
        {
            // Uses the copy constructor, so the clone starts from the same coordinate state as
            // this instance.
            return new Latitude(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Latitude" /> class.
        /// </summary>
        public Latitude()
            : base(Latitude.MinValue, Latitude.MaxValue)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Latitude" /> class with the specified source.
        /// </summary>
        /// <param name="source">The source.</param>
        public Latitude(Latitude source)
            : base(source)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Latitude" /> class with the specified value and unit.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        public Latitude(double value, NORRIRA.DataModel.Unit unit)
            : base(Latitude.MinValue, Latitude.MaxValue)
        {
            GeographicCoordinate.VerifySupportedUnitForNumbers(unit);

            // A unit other than the three cases leaves DecimalDegree unset, so the object stays as
            // the parameterless constructor builds it, which is also what Invalid returns.
            switch (unit)
            {
                // Decimal degrees are the number unit the check above lets through (Degree is not); without this case
                // a latitude given in them stayed invalid (150's Pocket reader).
                case NORRIRA.DataModel.Unit.DecimalDegree:
                case NORRIRA.DataModel.Unit.Degree:
                    // The number is stored as given, with no conversion and no range check in this
                    // constructor.
                    this.DecimalDegree = value;
                    break;
                case NORRIRA.DataModel.Unit.Radian:
                    // Radian input is converted through Radian.ToDecimalDegree before it is
                    // stored.
                    this.DecimalDegree = Positioning.Radian.ToDecimalDegree(value);
                    break;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Latitude" /> class with the specified string value and format.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="format">The format.</param>
        public Latitude(string value, NORRIRA.DataModel.Unit format)
            : base(Latitude.MinValue, Latitude.MaxValue)
        {
            // Stays null for any format not handled by the switch below (for example Radian), so
            // that format ends in the ArgumentException rather than leaving a default latitude.
            double? decimalDegree = null;

            switch (format)
            {
                // In this constructor Degree means plain decimal-degree text such as "45.5",
                // unlike the numeric constructor's handling.
                case NORRIRA.DataModel.Unit.Degree:
                    decimalDegree = Latitude.ParseDecimalDegree(value);
                    break;
                case NORRIRA.DataModel.Unit.DegreeMinute:
                    decimalDegree = Latitude.ParseDegreeMinute(value);
                    break;
                case NORRIRA.DataModel.Unit.DegreeMinuteSecond:
                    decimalDegree = Latitude.ParseDegreeMinuteSecond(value);
                    break;
            }

            if (decimalDegree != null)
            {
                this.DecimalDegree = (double)decimalDegree;
            }
            else
            {
                throw new ArgumentException(Resources.StringInvalidLatitudeFormat);
            }
        }

        /// <summary>
        /// Each read returns a new instance, so a caller that changes the result does not affect
        /// other callers.
        /// </summary>
        public static Latitude Invalid
        {
            get { return new Latitude(); }
        }

        /// <summary>
        /// Gets the minimum latitude.
        /// </summary>
        public static Latitude MinLatitude
        {
            // Also a fresh instance on each read, built through the single-number constructor.
            get { return new Latitude(MinValue); }
        }

        /// <summary>
        /// Gets the maximum latitude.
        /// </summary>
        public static Latitude MaxLatitude
        {
            get { return new Latitude(MaxValue); }
        }

        /// <summary>
        /// Where the string constructor throws, this factory does not: text that
        /// ConvertToDecimalDegrees cannot turn into a number yields Invalid.
        /// </summary>
        public static Latitude CreateLatitudeFromCellFileData(string value)
        {
            double? latValue = Latitude.ConvertToDecimalDegrees(value);
            return latValue != null ? new Latitude((double)latValue) : Latitude.Invalid;
        }

        /// <summary>
        /// Returns a label <see cref="string" /> for the direction of the geographic coordinate based on the specified angle.
        /// </summary>
        /// <param name="degrees">The angle in degree.</param>
        /// <returns>A label representing the direction of the geographic coordinate.</returns>
        public override string GetDirectionLabel(double degrees)
        {
            string directionLabel = string.Empty;

            // Exactly zero, and NaN, fail this test and keep the empty label; for example -33.9
            // gives DirectionLetter.South and 12 gives DirectionLetter.North.
            if (Math.Abs(degrees) > 0)
            {
                directionLabel = degrees < 0 ? DirectionLetter.South : DirectionLetter.North;
            }

            return directionLabel;
        }

        /// <summary>
        /// Gets the direction type.
        /// </summary>
        public override DirectionType Direction
        {
            get
            {
                // Values whose magnitude is below double.Epsilon count as no direction; otherwise
                // a positive sign is North and a negative one South.
                return Math.Abs(this.DecimalDegreeWithDirection) < double.Epsilon ? DirectionType.None : this.DecimalDegreeWithDirection > 0 ? DirectionType.North : DirectionType.South;
            }
        }

        /// <summary>
        /// Parses the specified value to decimal degree.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>decimal degree</returns>
        private static double? ParseDecimalDegree(string value)
        {
            // Every part of this unanchored pattern is optional, so it matches at the start of any
            // string, possibly as an empty match. The loop body therefore runs once and returns.
            // In the character classes, '|' is a literal character and not an alternation.
            Regex decimalDegreeRegex = new Regex(@"\s*(?<FirstDirectionLetter>[-|+|n|N|s|S]?)\s*(?<DecimalValue>\d*\.?\d*)\s*(?<SecondDirectionLetter>[n|N|s|S]?)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            Match match = decimalDegreeRegex.Match(value);

            while (match.Success)
            {
                string firstDirectionLetter = match.Groups[DecimalDegreeRegex.FirstDirectionLetter].Value;
                string decimalValue = match.Groups[DecimalDegreeRegex.DecimalValue].Value;
                string secondDirectionLetter = match.Groups[DecimalDegreeRegex.SecondDirectionLetter].Value;

                // The same letter at both ends is accepted; only opposite letters at the two ends
                // throw.
                if (!string.IsNullOrEmpty(firstDirectionLetter) && !string.IsNullOrEmpty(secondDirectionLetter) &&
                     (firstDirectionLetter == DirectionLetter.North && secondDirectionLetter == DirectionLetter.South ||
                      firstDirectionLetter == DirectionLetter.South && secondDirectionLetter == DirectionLetter.North))
                {
                    throw new ArgumentException(Resources.StringInconsistentLatitudeDirection);
                }

                double decimalDegree = !string.IsNullOrEmpty(decimalValue) ? Convert.ToDouble(decimalValue, CultureInfo.InvariantCulture) : 0;

                // The leading letter takes precedence: the trailing letter is looked at only when
                // no leading one was captured. Only a letter equal to DirectionLetter.South
                // negates, so a leading "-" does not change the sign here. For example, "12.5"
                // followed by the south letter gives -12.5.
                if (!string.IsNullOrEmpty(firstDirectionLetter))
                {
                    if (firstDirectionLetter == DirectionLetter.South)
                    {
                        decimalDegree = -1 * decimalDegree;
                    }
                }
                else if (!string.IsNullOrEmpty(secondDirectionLetter))
                {
                    if (secondDirectionLetter == DirectionLetter.South)
                    {
                        decimalDegree = -1 * decimalDegree;
                    }
                }

                return decimalDegree;
            }

            return null;
        }

        /// <summary>
        /// Parses the specified value to decimal degree.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>decimal degree</returns>
        private static double? ParseDegreeMinute(string value)
        {
            // Groups are degrees, up to two separator characters that are not digits, dots or
            // spaces (such as a degree mark), then minutes. After that come any further separators
            // and an unnamed number that is matched but never read. Because every group is
            // optional, the match succeeds for any string.
            Regex degreeMinuteRegex = new Regex(@"^\s*(?<FirstDirectionLetter>[n|s]{1}|[n|N|s|S]{0,1}[-|+]{0,1})?\s*(?<DecimalValue>\d*\.?\d*)[^\d\.\s]{0,2}\s*(?<MinuteValue>\d*\.?\d*)?\s*[^\d\.\s]*\s*(\d*\.?\d*)?\s*(?<SecondDirectionLetter>[n|s]{1}|[n|S|s|N]{1}|[-|+]{0,1})?",
                                       RegexOptions.IgnoreCase | RegexOptions.Compiled);

            Match match = degreeMinuteRegex.Match(value);

            if (match.Success)
            {
                string firstDirectionLetter = match.Groups[DecimalDegreeRegex.FirstDirectionLetter].Value;
                string decimalDegreeValue = match.Groups[DecimalDegreeRegex.DecimalValue].Value;
                string minuteValue = match.Groups[DecimalDegreeRegex.MinuteValue].Value;
                string secondDirectionLetter = match.Groups[DecimalDegreeRegex.SecondDirectionLetter].Value;

                if (!string.IsNullOrEmpty(firstDirectionLetter) && !string.IsNullOrEmpty(secondDirectionLetter) &&
                     (firstDirectionLetter == DirectionLetter.North && secondDirectionLetter == DirectionLetter.South ||
                      firstDirectionLetter == DirectionLetter.South && secondDirectionLetter == DirectionLetter.North))
                {
                    throw new ArgumentException(Resources.StringInconsistentLatitudeDirection);
                }

                // For "45 30", degrees is "45" and minutes "30"; no letters are captured, so the
                // direction below is North.
                double decimalDegree = !string.IsNullOrEmpty(decimalDegreeValue) ? Convert.ToDouble(decimalDegreeValue, CultureInfo.InvariantCulture) : 0;

                double minutes = !string.IsNullOrEmpty(minuteValue) ? Convert.ToDouble(minuteValue, CultureInfo.InvariantCulture) : 0;

                // A leading letter never flips the sign here. Negation happens only when there is
                // no leading letter and the trailing letter is the south letter.
                if (string.IsNullOrEmpty(firstDirectionLetter))
                {
                    if (secondDirectionLetter == DirectionLetter.South)
                    {
                        decimalDegree = -1 * decimalDegree;
                    }
                }

                // Only the trailing letter decides the direction passed on; a leading letter
                // matters only for the conflict check above.
                DirectionType directionType = secondDirectionLetter == DirectionLetter.South ? DirectionType.South : DirectionType.North;

                // Degrees, minutes and direction are combined by the inherited
                // ConvertToDecimalDegree; for "45 30" it receives 45, 30 and North.
                return ConvertToDecimalDegree(decimalDegree, minutes, directionType);
            }

            return null;
        }

        /// <summary>
        /// Parses the specified value to decimal degree.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>decimal degree</returns>
        private static double? ParseDegreeMinuteSecond(string value)
        {
            // Same layout as the degree-minute pattern with one more separator and a seconds
            // group. The match succeeds for any string, and the trailing unnamed number is
            // ignored.
            Regex degreeMinuteSecondRegex = new Regex(@"^\s*(?<FirstDirectionLetter>[n|s]{1}|[n|N|s|S]{0,1}[-|+]{0,1})?\s*(?<DecimalValue>\d*\.?\d*)[^\d\.\s]{0,2}\s*(?<MinuteValue>\d*\.?\d*)?[^\d\.\s]{0,2}\s*(?<SecondValue>\d*\.?\d*)?[^\d\.\s]*\s*(\d*\.?\d*)?\s*(?<SecondDirectionLetter>[n|s]{1}|[n|S|s|N]{1}|[-|+]{0,1})?",
                                             RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match match = degreeMinuteSecondRegex.Match(value);

            if (match.Success)
            {
                string firstDirectionLetter = match.Groups[DecimalDegreeRegex.FirstDirectionLetter].Value;
                string decimalDegreeValue = match.Groups[DecimalDegreeRegex.DecimalValue].Value;
                string minuteValue = match.Groups[DecimalDegreeRegex.MinuteValue].Value;
                string secondValue = match.Groups[DecimalDegreeRegex.SecondValue].Value;
                string secondDirectionLetter = match.Groups[DecimalDegreeRegex.SecondDirectionLetter].Value;

                if (!string.IsNullOrEmpty(firstDirectionLetter) && !string.IsNullOrEmpty(secondDirectionLetter) &&
                     (firstDirectionLetter == DirectionLetter.North && secondDirectionLetter == DirectionLetter.South ||
                      firstDirectionLetter == DirectionLetter.South && secondDirectionLetter == DirectionLetter.North))
                {
                    throw new ArgumentException(Resources.StringInconsistentLatitudeDirection);
                }

                // For "10 20 30" the groups read as 10 degrees, 20 minutes and 30 seconds, each
                // defaulting to 0 when empty.
                double decimalDegree = !string.IsNullOrEmpty(decimalDegreeValue) ? Convert.ToDouble(decimalDegreeValue, CultureInfo.InvariantCulture) : 0;

                double minutes = !string.IsNullOrEmpty(minuteValue) ? Convert.ToDouble(minuteValue, CultureInfo.InvariantCulture) : 0;

                double seconds = !string.IsNullOrEmpty(secondValue) ? Convert.ToDouble(secondValue, CultureInfo.InvariantCulture) : 0;

                // Sign handling matches ParseDegreeMinute: negation happens only when there is no
                // leading letter and the trailing letter is the south letter.
                if (string.IsNullOrEmpty(firstDirectionLetter))
                {
                    if (secondDirectionLetter == DirectionLetter.South)
                    {
                        decimalDegree = -1 * decimalDegree;
                    }
                }

                DirectionType directionType = secondDirectionLetter == DirectionLetter.South ? DirectionType.South : DirectionType.North;

                // Seconds are passed to the four-argument ConvertToDecimalDegree overload together
                // with the direction taken from the trailing letter.
                return ConvertToDecimalDegree(decimalDegree, minutes, seconds, directionType);
            }
            return null;
        }
    }
}
