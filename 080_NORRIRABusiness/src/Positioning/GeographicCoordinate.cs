namespace NORRIRA.Business.Positioning
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    using NORRIRA.DataModel;

    /// <summary>
    /// Represents a geographic coordinate such as latitude or longitude.
    /// </summary>
    /// <design>
    /// PDF Page 13 & 15
    /// </design>
    [Serializable]
    public abstract class GeographicCoordinate : BusinessEntity<GeographicCoordinate>
    {
        #region Fields

        /// <summary>
        /// Gets the units of measurement supported for number conversions.
        /// </summary>
        private static readonly HashSet<Unit> SupportedNumberUnits;

        /// <summary>
        /// Holds the unit of measurement supported for string conversions.
        /// </summary>
        private static readonly HashSet<Unit> SupportedStringUnits;

        /// <summary>
        /// Holds the minimum degree value for the coordinate.
        /// </summary>
        private double minRangeValue;

        /// <summary>
        /// Holds the maximum degree value for the coordinate.
        /// </summary>
        private double maxRangeValue;

        /// <summary>
        /// Indicates if the coordinate is valid. It is set to False on construction and
        /// set to True only when a valid value is set.
        /// </summary>
        private bool valid;

        /// <summary>
        /// Holds the absolute value, need to apply the sign for correct value.
        /// </summary>
        private double value;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor, initializes the various min and max values and marks the coordinate as invalid.
        /// </summary>
        /// <param name="minValue">The minimum possible value of the coordinate.</param>
        /// <param name="maxValue">The maximum possible value of the coordinate.</param>
        protected GeographicCoordinate(double minValue, double maxValue)
        {
            MinRangeValue = Math.Min(minValue, maxValue);
            MaxRangeValue = Math.Max(minValue, maxValue);
            Valid = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeographicCoordinate"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        protected GeographicCoordinate(GeographicCoordinate source)
        {
            MinRangeValue = source.MinRangeValue;
            MaxRangeValue = source.MaxRangeValue;
            Valid = source.Valid;
            this.value = source.value;
        }

        #endregion

        #region Public Properties

        public abstract DirectionType Direction { get; }

        public abstract string GetDirectionLabel(double degrees);

        /// <summary>
        /// Gets the default unit of measurement for the coordinate number.
        /// This is decimal degrees.
        /// </summary>
        /// <value>The default unit of measurement for the coordinate number.</value>
        public static Unit DefaultUnit { get { return Unit.DecimalDegree; } }
        
        /// <summary>
        /// Gets or sets the minimum possible value for the coordinate.
        /// </summary>
        /// <value>
        /// The minimum possible value of the coordinate.
        /// </value>
        public double MinRangeValue
        {
            get
            {
                return this.minRangeValue;
            }

            internal set
            {
                this.minRangeValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum possible value for the coordinate.
        /// </summary>
        /// <value>
        /// The maximum possible value of the coordinate.
        /// </value>
        public double MaxRangeValue
        {
            get
            {
                return this.maxRangeValue;
            }

            internal set
            {
                this.maxRangeValue = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the coordinate is a Valid coordinate value.
        /// Initially it is set to false and is set true when the value is set and it is a valid value.
        /// </summary>
        /// <value>
        /// <c>true</c> if valid; otherwise, <c>false</c>.
        /// </value>
        public bool Valid
        {
            get
            {
                return this.valid;
            }

            protected set
            {
                this.valid = value;
            }
        }

        public virtual double DecimalDegree
        {
            get { return Math.Abs(this.value); }
            internal set
            {
                if (value < this.MinRangeValue || value > this.MaxRangeValue)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                this.value = value;
                this.Valid = true;
            }
        }

        public virtual double DecimalDegreeWithDirection
        {
            get
            {
                return this.value;
            }
        }

        public double DegreeMinuteSecond
        {
            get
            {
                return Math.Abs(DegreeMinuteSecondWithDirection);
            }
        }

        public double DegreeMinuteSecondWithDirection
        {
            get
            {
                double degree = Math.Floor(Math.Abs(this.value)) * Math.Sign(this.value);
                double tempmin = Math.Abs((this.value - degree) * 60);
                double minute = Math.Floor(tempmin);
                double second = (tempmin - minute) * 60;
                return (Math.Abs(degree) * 100 + minute + second * .01) * Math.Sign(degree);
            }
        }

        public string DegreeMinute
        {
            get
            {
                return this.ToString(Unit.DegreeMinute);
            }
        }

        public string Radian
        {
            get
            {
                return this.ToString(Unit.Radian);
            }
        }

        #endregion

        #region Public Methods

        public override int GetHashCode()
        {
            return this.value.GetHashCode();
        }

        public override string ToString()
        {
            if (!this.Valid)
            {
                return string.Empty;
            }

            return this.ConvertToDecimalDegree(this.DecimalDegreeWithDirection, true);
        }

        public virtual string ToString(Unit format)
        {
            VerifySupportedUnitForStrings(format);

            string display = string.Empty;

            if (!this.Valid)
            {
                return display;
            }

            switch (format)
            {
                case Unit.None:
                case Unit.DecimalDegree:
                    display = this.ConvertToDecimalDegree(this.DecimalDegreeWithDirection, true);
                    break;
                case Unit.DegreeMinuteSecond:
                    display = this.ConvertToDegreeMinuteSecond(this.DecimalDegreeWithDirection, true);
                    break;
                case Unit.DegreeMinute:
                    display = this.ConvertToDegreeMinute(this.DecimalDegreeWithDirection, true);
                    break;
                case Unit.Radian:
                    display = this.ConvertToRadian(this.DecimalDegreeWithDirection, true);
                    break;
                default:
                    break;
            }

            return display;
        }

        /// <summary>
        /// Converts the coordinate to a floating point number.
        /// </summary>
        /// <returns>
        /// A floating point number if the coordinate has been set; otherwise, a null value.
        /// </returns>
        /// <design>
        /// PDF Pages 14 & 15
        /// </design>
        public double? ToDouble()
        {
            return this.Valid ? new double?(this.DecimalDegreeWithDirection) : null;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Performs the comparison of the other coordinate with this coordinate instance.
        /// </summary>
        /// <param name="other">
        /// The other coordinate instance to compare with this coordinate instance.
        /// </param>
        /// <returns>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Return Value</term>
        ///         <description>Description</description>
        ///     </listheader>
        ///     <item>
        ///         <term>Less than zero</term>
        ///         <description>This instance is less than the other parameter.</description>
        ///     </item>
        ///     <item>
        ///         <term>Zero</term>
        ///         <description>This instance is equal to the other parameter.</description>
        ///     </item>
        ///     <item>
        ///         <term>Greater than zero</term>
        ///         <description>
        ///             This instance is greater than the other parameter.
        ///             -or-
        ///             other is a null reference.
        ///         </description>
        ///     </item>
        /// </list>
        /// </returns>
        protected override int OnCompareTo(GeographicCoordinate other)
        {
            if (other == null)
            {
                return 1;
            }

            return this.value.CompareTo(other.value);
        }

        /// <summary>
        /// Verifies that the unit is supported for number conversions; otherwise it throws an exception.
        /// </summary>
        /// <param name="unit">The unit of measurement to validate.</param>
        /// <exception cref="System.ArgumentException">Unsupported unit (value: {0}).</exception>
        /// <design>
        /// PDF Page 13 & 15
        /// </design>
        protected static void VerifySupportedUnitForNumbers(Unit unit)
        {
            if (!SupportedNumberUnits.Contains(unit))
            {
                // UseCase.10240.201.07, The unit value is out of range for the entity’s Unit.
                throw new ArgumentException("Unsupported unit (value: {0}).");
            }
        }

        /// <summary>
        /// Verifies that the unit is supported for string conversions; otherwise it throws an exception.
        /// </summary>
        /// <param name="unit">The unit of measurement to validate.</param>
        /// <exception cref="System.ArgumentException">Unsupported unit (value: {0}).</exception>
        /// <design>
        /// PDF Page 13 & 15
        /// </design>
        protected static void VerifySupportedUnitForStrings(Unit unit)
        {
            if (!SupportedStringUnits.Contains(unit))
            {
                throw new ArgumentException("Unsupported unit (value: {0}).");
            }
        }

        /// <summary>
        /// Converts degree value to decimal value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// Double equal to the sum of degrees, minutes, and seconds. Returns null if the value can not be converted.
        /// </returns>
        protected static double? ConvertToDecimalDegrees(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            int sign = 1;
            string degrees, minutes, seconds;

            value = GetDegreeString(value, out minutes, out seconds, ref sign);

            if (value == null)
            {
                return null;
            }

            int index = value.IndexOf('.');

            if (index == -1)
            {
                if (minutes.IndexOf('.') == -1)
                {
                    return (int.Parse(value, CultureInfo.InvariantCulture) + (int.Parse(minutes, CultureInfo.InvariantCulture) / 60.0) +
                            (double.Parse(seconds, CultureInfo.InvariantCulture) / 3600)) * sign;
                }
                else
                {
                    return ((int.Parse(value, CultureInfo.InvariantCulture) +
                            (double.Parse(minutes, CultureInfo.InvariantCulture) / 60)) * sign);
                }
            }

            if (!(index > 3))
            {
                return double.Parse(value, CultureInfo.InvariantCulture) * sign;
            }

            degrees = string.Empty;
            string fraction = string.Empty;
            for (int counter = 0; counter < index - 2; counter++)
            {
                degrees = string.Concat(degrees, value[counter]);
            }

            for (int counter = index - 2; counter < value.Length; counter++)
            {
                fraction = string.Concat(fraction, value[counter]);
            }

            return (int.Parse(degrees, CultureInfo.InvariantCulture) + (double.Parse(fraction, CultureInfo.InvariantCulture) / 60)) * sign;
        }

        #endregion

        #region Private Methods

        private static string GetDegreeString(string columnData, out string min, out string sec, ref int sign)
        {
            char tchar;

            string ret = string.Empty;
            min = string.Empty;
            sec = string.Empty;
            StringBuilder buffer = new StringBuilder();

            for (int counter = 0; counter < columnData.Length; ++counter)
            {
                tchar = columnData[counter];

                if (IsNumberOrPeriod(tchar))
                {
                    buffer.Append(tchar);
                    continue;
                }

                if (tchar == ',')
                {
                    buffer.Append('.');
                    continue;
                }

                if (IsDegreeSign(tchar))
                {
                    ret = buffer.ToString();
                    buffer.Clear();
                    continue;
                }

                if (tchar == '\'')
                {
                    min = buffer.ToString();
                    buffer.Clear();
                    continue;
                }

                if (tchar == '"')
                {
                    sec = buffer.ToString();
                    buffer.Clear();
                    continue;
                }

                if (IsNorthOrEast(tchar))
                {
                    sign = 1;
                    continue;
                }

                if (IsSouthOrWest(tchar))
                {
                    sign = -1;
                    continue;
                }

                if (tchar == '\t' || tchar == ' ')
                {
                    continue;
                }

                return null;
            }

            if (ret.Length == 0)
            {
                ret = buffer.ToString();
            }

            return ret;
        }

        private static bool IsSouthOrWest(char c)
        {
            return ((c == 'S') ||
                    (c == 's') ||
                    (c == 'W') ||
                    (c == 'w') ||
                    (c == '-'));
        }

        private static bool IsNorthOrEast(char c)
        {
            //// N/E
            return ((c == 'N') ||
                    (c == 'n') ||
                    (c == 'E') ||
                    (c == 'e') ||
                    (c == '+'));
        }

        private static bool IsDegreeSign(char c)
        {
            return ((c == 'd') ||
                    (c == 'o') ||
                    (c == 'O') ||
                    (c == '\u00A4') ||
                    (c == '°') ||
                    (c == '^') ||
                    (c == '*'));
        }

        private static bool IsNumberOrPeriod(char c)
        {
            return (((c >= '0') && (c <= '9')) || (c == '.'));
        }

        #endregion

        public string ConvertToDecimalDegree(double degrees, bool displayDirectionLabel)
        {
            if (degrees < this.MinRangeValue || degrees > this.MaxRangeValue)
            {
                throw new ArgumentOutOfRangeException("degrees");
            }

            string sign = string.Empty;
            if (displayDirectionLabel && Math.Abs(degrees) > 0)
            {
                // UseCase.10240.201.06, Only convert to degrees, need to set direction (N/S or E/W) using Math.Sing(degrees) for deg, degMin, degMinSec.
                sign = this.GetDirectionLabel(degrees);
            }

            string ret = (displayDirectionLabel ? Math.Abs(degrees) : degrees).ToString("F8", CultureInfo.InvariantCulture);

            // UseCase.10240.201.06, Convert value as a deg value, then set direction.
            return string.Format(CultureInfo.InvariantCulture, "{0}° {1}", ret, sign).TrimEnd();
        }

        public string ConvertToDegreeMinute(double degrees, bool displayDirectionLabel)
        {
            if (degrees < this.MinRangeValue || degrees > this.MaxRangeValue)
            {
                throw new ArgumentOutOfRangeException("degrees");
            }

            string sign = string.Empty;
            if (displayDirectionLabel && Math.Abs(degrees) > 0)
            {
                // UseCase.10240.201.06, Only convert to degMin, need to set direction (N/S or E/W) using Math.Sing(degrees) for deg, degMin, degMinSec.
                sign = string.Format(CultureInfo.InvariantCulture, "({0})", this.GetDirectionLabel(degrees));
            }
            //// UseCase.10240.201.06, Convert value as a deg value, then convert deg value to degree-minute value.
            double degree = Math.Floor(Math.Abs(degrees)) * Math.Sign(degrees);
            double minute = Math.Abs((degrees - degree) * 60);
            if (displayDirectionLabel)
            {
                degree = Math.Abs(degree);
            }

            string ret = minute.ToString("F8", CultureInfo.InvariantCulture);

            // UseCase.10240.201.06
            return string.Format(CultureInfo.InvariantCulture, "{0}° {1}' {2}", degree, ret, sign).TrimEnd();
        }

        public string ConvertToDegreeMinuteSecond(double degrees, bool displayDirectionLabel)
        {
            if (degrees < this.MinRangeValue || degrees > this.MaxRangeValue)
            {
                throw new ArgumentOutOfRangeException("degrees");
            }

            string sign = string.Empty;
            if (displayDirectionLabel && Math.Abs(degrees) > 0)
            {
                // UseCase.10240.201.06, Only convert to degMinSec, need to set direction (N/S or E/W) using Math.Sing(degrees) for deg, degMin, degMinSec.
                sign = string.Format(CultureInfo.InvariantCulture, "({0})", this.GetDirectionLabel(degrees));
            }
            //// UseCase.10240.201.06, Convert value as a degMin value, then convert degMin value to degMinSec value.
            double degree = Math.Floor(Math.Abs(degrees)) * Math.Sign(degrees);
            double tempmin = Math.Abs((degrees - degree) * 60);
            double minute = Math.Floor(tempmin);
            double second = (tempmin - minute) * 60;
            if (displayDirectionLabel)
            {
                degree = Math.Abs(degree);
            }

            string ret = second.ToString("F8", CultureInfo.InvariantCulture);

            // UseCase.10240.201.06
            return string.Format(CultureInfo.InvariantCulture, "{0}° {1}' {2}\" {3}", degree, minute, ret, sign).TrimEnd();
        }

        public string ConvertToRadian(double degrees, bool displayDirectionLabel)
        {
            if (degrees < this.MinRangeValue || degrees > this.MaxRangeValue)
            {
                throw new ArgumentOutOfRangeException("degrees");
            }

            string sign = string.Empty;
            if (displayDirectionLabel && Math.Abs(degrees) > 0)
            {
                // UseCase.10240.201.06, Only convert to radians, need to set direction (N/S or E/W) using Math.Sing(degrees) for deg, degMin, degMinSec.
                sign = string.Format(CultureInfo.InvariantCulture, "({0})", this.GetDirectionLabel(degrees));
            }

            if (displayDirectionLabel)
            {
                degrees = Math.Abs(degrees);
            }
            //// UseCase.10240.201.06, Convert value as a deg value, then convert deg value to r value.
            string ret = Positioning.Radian.ToString(degrees);

            //// UseCase.10240.201.06 
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", sign, ret).TrimEnd();
        }

        static GeographicCoordinate()
        {
            // UseCase.10240.201.06
            SupportedNumberUnits = new HashSet<Unit>
            { 
                Unit.DecimalDegree,
                // Mended: Latitude's number constructor reads Degree as decimal degrees, and 044's MTU GPS report and 013
                // give their coordinates so; the check refused it, and every such coordinate threw.
                Unit.Degree,
                Unit.Radian
            };
            // UseCase.10240.201.06
            SupportedStringUnits = new HashSet<Unit>
            { 
                Unit.None,
                Unit.DecimalDegree,
                Unit.DegreeMinuteSecond,
                Unit.DegreeMinute,
                Unit.Radian
            };
        }

        public static double ConvertToDecimalDegree(double degrees, double minutes, double seconds, DirectionType direction)
        {
            if (minutes < 0 || minutes >= 60)
            {
                throw new ArgumentOutOfRangeException("minutes");
            }

            if (seconds < 0 || seconds >= 60)
            {
                throw new ArgumentOutOfRangeException("seconds");
            }

            double sign;
            if (Math.Abs(degrees) < double.Epsilon)
            {
                sign = direction == DirectionType.South || direction == DirectionType.West ? -1 : 1;
            }
            else
            {
                sign = Math.Sign(degrees);
            }

            return degrees + (sign * (minutes + (seconds / 60))) / 60;
        }

        public static double ConvertToDecimalDegree(double degrees, double minutes, DirectionType direction)
        {
            if (minutes < 0 || minutes >= 60)
            {
                throw new ArgumentOutOfRangeException("minutes");
            }

            double sign;
            if (Math.Abs(degrees) < double.Epsilon)
            {
                sign = direction == DirectionType.South || direction == DirectionType.West ? -1 : 1;
            }
            else
            {
                sign = Math.Sign(degrees);
            }

            return degrees + (sign * minutes) / 60;
        }
    }
}
