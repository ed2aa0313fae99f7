using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Represents a heading value.
    /// </summary>
    [Serializable]
    public partial class Heading : BusinessEntity<Heading>, NORRIRA.DataModel.ICloneable<Heading>
    {
        // ----------------------------------------------------------------------
        // Constants

        /// <summary>The minimum allowed heading.</summary>
        public const double MinValue = 0;

        /// <summary>The maximum allowed heading.</summary>
        public const double MaxValue = 360;

        // ----------------------------------------------------------------------
        // Fields

        private double m_value;

        private static Heading m_invalid;

        // ----------------------------------------------------------------------
        // Methods

        /// <summary>
        /// Returns a clone of this instance.
        /// </summary>
        /// <returns>A clone of the object on which this method is being called.</returns>
        public Heading Clone()
        {
            return new Heading(Value);
        }

        /// <summary>
        /// A Heading containing the minimum allowed Heading value.
        /// </summary>
        public static Heading MinHeading
        {
            get
            {
                return new Heading(MinValue);
            }
        }

        /// <summary>
        /// A Heading containing the maximum allowed Heading value.
        /// </summary>
        public static Heading MaxHeading
        {
            get
            {
                return new Heading(MaxValue);
            }
        }

        // ----------------------------------------------------------------------
        // Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Heading"/> class.
        /// </summary>
        public Heading()
        {
        }

        /// <summary>
        /// Constructs a new heading with the specified value and unit.
        /// </summary>
        /// <param name="value">The heading value.</param>
        /// <param name="unit">The unit association with the heading value.</param>
        /// <exception cref="ArgumentException">If 'value' is in decimal degrees and does not conform to the range 0-360.
        /// </exception>
        public Heading(double value, NORRIRA.DataModel.Unit unit)
        {
            if (!ValidUnit(unit))
            {
                throw new ArgumentOutOfRangeException(nameof(unit), string.Format(CultureInfo.InvariantCulture, "'{0}' is not a valid unit.", NORRIRA.DataModel.ExtendsUnit.Name(unit)));
            }

            switch (unit)
            {
                case NORRIRA.DataModel.Unit.RADIAN:
                    Value = Radian.ToDecimalDegree(value);
                    break;

                case NORRIRA.DataModel.Unit.DECIMAL_DEGREE:
                    Value = value;
                    break;

                case NORRIRA.DataModel.Unit.COMPASS_POINT:
                    Value = CompassPoint.ToHeading((int)value);
                    break;
            }
        }

        /// <summary>
        /// Constructs a new heading based on a string.
        /// </summary>
        /// <param name="value">The heading value.</param>
        /// <exception cref="ArgumentException">If 'value' is in decimal degrees and does not conform to the range 0-360.
        /// </exception>
        public Heading(string value)
        {
            Regex regex = new Regex(@"([\d]*)°$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

            Match match = regex.Match(value);
            if (match.Success)
            {
                string decValue = match.Groups["value"].Value;
                if (!string.IsNullOrEmpty(decValue))
                {
                    Value = Convert.ToDouble(decValue, CultureInfo.InvariantCulture);
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(value), "The value cannot be converted to a heading value.");
            }
        }
    
        /// <summary>Gets an invalid value.</summary>
        /// <value>The invalid.</value>
        public static Heading Invalid
        {
            get
            {
                return m_invalid.Clone();
            }
        }

        /// <summary>Gets the units.</summary>
        /// <value>The units.</value>
        public static IList<NORRIRA.DataModel.Unit> Units
        {
            get
            {
                return new List<NORRIRA.DataModel.Unit>()
                {
                    NORRIRA.DataModel.Unit.COMPASS_POINT,
                    NORRIRA.DataModel.Unit.DECIMAL_DEGREE,
                    NORRIRA.DataModel.Unit.RADIAN
                };
            }
        }

        /// <summary>Gets the default unit.</summary>
        /// <value>The default unit.</value>
        public static NORRIRA.DataModel.Unit DefaultUnit
        {
            get { return NORRIRA.DataModel.Unit.DECIMAL_DEGREE; }
        }

        /// <summary>
        /// Gets the decimal degree value.
        /// </summary>
        public double Value
        {
            get
            {
                return m_value;
            }

            set
            {
                if (value < MinValue || value > MaxValue)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), "The value is not a valid heading.");
                }

                m_value = value;
            }
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <returns>
        /// A string representation of the object.
        /// </returns>
        public override string ToString()
        {
            return ToString(DefaultUnit);
        }

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <param name="unit">The unit to present the heading in.</param>
        /// <returns>
        /// A string representation of the object.
        /// </returns>
        public string ToString(NORRIRA.DataModel.Unit unit)
        {
            if (!ValidUnit(unit))
            {
                throw new ArgumentOutOfRangeException(nameof(unit), string.Format(CultureInfo.InvariantCulture, "'{0}' is not a valid unit.", NORRIRA.DataModel.ExtendsUnit.Name(unit)));
            }

            switch (unit)
            {
                case NORRIRA.DataModel.Unit.RADIAN:
                    return Radian.ToString(Value);

                case NORRIRA.DataModel.Unit.DECIMAL_DEGREE:
                    return Value.ToString("0.0000°", CultureInfo.InvariantCulture);
                    
                case NORRIRA.DataModel.Unit.COMPASS_POINT:
                    return CompassPoint.ToString(this);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns double value.
        /// </summary>
        /// <param name="unit">The unit to convert the value to.</param>
        /// <returns>
        /// A double value.
        /// </returns>
        public double ToDouble(NORRIRA.DataModel.Unit unit)
        {
            if (!ValidUnit(unit))
            {
                throw new ArgumentOutOfRangeException(nameof(unit), string.Format(CultureInfo.InvariantCulture, "'{0}' is not a valid unit.", NORRIRA.DataModel.ExtendsUnit.Name(unit)));
            }

            double value = 0;
            switch (unit)
            {
                case NORRIRA.DataModel.Unit.RADIAN:
                    value = Radian.ToDouble(Value);
                    break;

                case NORRIRA.DataModel.Unit.DECIMAL_DEGREE:
                    value = Value;
                    break;

                case NORRIRA.DataModel.Unit.COMPASS_POINT:
                    value = CompassPoint.ToInt32(this);
                    break;
            }
            
            return value;
        }

        /// <summary>
        /// Compares the current heading with another heading and returns an integer that 
        /// indicates whether the current heading precedes, follows, or occurs in the same position in the
        /// sort order as the other heading. When this method is called the comparison will always be against a 
        /// non-null valid instance. The <see cref="object.Equals(object)">Equals</see> method will ensure this.
        /// </summary>
        /// <param name="other">The heading to compare with the current heading.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the headings being compared.
        /// </returns>
        protected override int OnCompareTo(Heading other)
        {
            if (other == null)
            {
                return 1;
            }

            return Value.CompareTo(other.Value);
        }
    
        static Heading()
        {
            m_invalid = new Heading();
        }
    
        private static bool ValidUnit(NORRIRA.DataModel.Unit unit)
        {
            var valid = from u in Units where u == unit select u;
            return valid.Count() > 0;
        }
    }
}
