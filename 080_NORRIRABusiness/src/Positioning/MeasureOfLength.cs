namespace NORRIRA.Business.Positioning
{
    #region Using Directives

    using System;
    using System.Globalization;
    using NORRIRA.Configuration;
    using DM = NORRIRA.DataModel;

    #endregion

    /// <summary>
    /// An object representing a length measure. The object allows
    /// conversions between different units, eg. Meter, Millimiter, etc.
    /// </summary>
    /// <remarks>
    /// This class is the base class for all altitudes, etc.
    /// </remarks>
    [Serializable]
    public class MeasureOfLength : BusinessEntity<MeasureOfLength>
    {
        #region Methods

        /// <summary>
        /// Shows the measure in the format GWP expects it.
        /// </summary>
        /// <returns>
        /// A formatted string with the gwp-style. Will return
        /// an empty string if the object is invalid.
        /// </returns>
        public override string ToString()
        {
            return ToString(DefaultUnit);
        }

        /// <summary>
        /// Shows the measure in the format GWP expects it, with a given unit.
        /// </summary>
        /// <returns>
        /// A formatted string with the gwp-style. Will return
        /// an empty string if the object is invalid.
        /// </returns>
        public string ToString(DM::Unit unit)
        {
            if (unit == DM::Unit.None)
            {
                throw new ArgumentOutOfRangeException("unit");
            }

            return String.Format(CultureInfo.InvariantCulture, ValueFormat, ConvertTo(measureInMeters, unit));
        }

        /// <summary>
        /// Converts the current measure to the 'unit'.
        /// </summary>
        /// <param name="unit">The unit to return</param>
        /// <returns>
        /// a nullable double in the given unit or null if the Measure is invalid
        /// </returns>
        public double? ToDouble(DM::Unit unit)
        {
            return GetMeasure(unit);
        }

        /// <summary>
        /// Returns the hash code of the measure in meters.
        /// </summary>
        /// <returns>The hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return measureInMeters.GetHashCode();
        }

        private static double? ConvertTo(double? value, DM::Unit unit)
        {
            double? result = null;
            if (value != null)
            {
                switch (unit)
                {
                    case DM::Unit.Meter:
                        result = value;
                        break;
                    case DM::Unit.InternationalFoot:
                        result = (value / FootScaleFactor);
                        break;
                    case DM::Unit.Kilometer:
                        result = (value / KilometerScaleFactor);
                        break;
                    case DM::Unit.Mile:
                        result = (value / MileScaleFactor);
                        break;
                    case DM::Unit.NauticalMile:
                        result = (value / NauticalMileScaleFactor);
                        break;
                    default:
                        break;
                }
            }
            return result;
        }

        private static double? ConvertFrom(double? value, DM::Unit unit)
        {
            double? result = null;
            if (value != null)
            {
                switch (unit)
                {
                    case DM::Unit.NauticalMile:
                        result = value * NauticalMileScaleFactor;
                        break;
                    case DM::Unit.Meter:
                        result = value;
                        break;
                    case DM::Unit.Mile:
                        result = value * MileScaleFactor;
                        break;
                    case DM::Unit.Kilometer:
                        result = value * KilometerScaleFactor;
                        break;
                    case DM::Unit.InternationalFoot:
                        result = value * FootScaleFactor;
                        break;
                    default:
                        break;
                }
            }
            return result;
        }

        private static bool IsSupportedUnit(DM::Unit unit)
        {
            switch (unit)
            {
                case DM::Unit.Meter:
                case DM::Unit.Kilometer:
                case DM::Unit.Mile:
                case DM::Unit.InternationalFoot:
                case DM::Unit.NauticalMile:
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Override to be able to do a comparsion of the inherited class.
        /// </summary>
        /// <param name="other">
        /// The other instance this is compared against.
        /// </param>
        /// <returns>
        /// See base for documentation.
        /// </returns>
        protected override int OnCompareTo(MeasureOfLength other)
        {
            return other == null ? 1 : Nullable.Compare(measureInMeters, other.measureInMeters);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor - must not be validated
        /// </summary>
        protected MeasureOfLength()
        {
        }

        /// <summary>
        /// Constructor - tries to validate given meter measure. Default unit for this
        /// measure is meters.
        /// </summary>
        /// <param name="meters">Meter measure</param>
        protected MeasureOfLength(double? meters) : this(meters, DefaultUnit)
        {
        }

        /// <summary>
        /// Constructor - tries to validate given measure and unit
        /// </summary>
        /// <param name="value">Measurement to validate</param>
        /// <param name="unit">Unit of measurement to validate</param>
        protected MeasureOfLength(double? value, DM::Unit unit)
        {
            measureInMeters = ConvertFrom(value, unit);
        }

        #endregion

        #region Fields

        private const string ValueFormat = "{0:0.00####}";
        private const double KilometerScaleFactor = 1000;
        private const double FootScaleFactor = 0.3048;
        private const double MileScaleFactor = 1609.344;
        private const double NauticalMileScaleFactor = 1852;
        private double? measureInMeters;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the measurement in meters.
        /// </summary>
        /// <value>Meter-measurement, null if the object is invalid.</value>
        public double? Meters
        {
            get
            {
                return measureInMeters;
            }
            set
            {
                measureInMeters = value;
            }
        }

        /// <summary>
        /// Gets the measurement in kilometers, null if invalid.
        /// </summary>
        /// <value>Kilometer-measurement, null if the object is invalid.</value>
        public double? Kilometers
        {
            get
            {
                return ConvertTo(measureInMeters, DM::Unit.Kilometer);
            }
        }

        /// <summary>
        /// Gets the Internation foot measurement, null if invalid.
        /// </summary>
        /// <value>International Foot-measurement, null if the object is invalid.</value>
        public double? InternationalFeet
        {
            get
            {
                return ConvertTo(measureInMeters, DM::Unit.InternationalFoot);
            }
        }

        /// <summary>
        /// Gets the miles measurement, null if invalid.
        /// </summary>
        /// <value>Miles-measurement, null if the object is invalid.</value>
        public double? Miles
        {
            get
            {
                return ConvertTo(measureInMeters, DM::Unit.Mile);
            }
        }

        /// <summary>
        /// Gets the nautical miles, null if invalid.
        /// </summary>
        /// <value>Nautical mile-measurement, null if the object is invalid.</value>
        public double? NauticalMiles
        {
            get
            {
                return ConvertTo(measureInMeters, DM::Unit.NauticalMile);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this Measure is a valid measure or not.
        /// </summary>
        /// <value>
        /// True if instance is valid measure, False if instance is invalid measure
        /// </value>
        public bool IsValid
        {
            get
            {
                return measureInMeters != null;
            }
        }

        /// <summary>
        /// The default unit for this type of measurements.
        /// </summary>
        public static DM::Unit DefaultUnit
        {
            get { return DM::Unit.Meter; }
        }

        #endregion

        #region Methods

        protected double? GetMeasure(DM::Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit", String.Format(
                    CultureInfo.InvariantCulture, Resources.UnitNotSupported, 
                    DM::ExtendsUnit.Name(unit)));
            }

            return ConvertTo(measureInMeters, unit);
        }

        #endregion
    }
}
