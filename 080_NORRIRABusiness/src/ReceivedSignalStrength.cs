using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Received Signal Strength
    /// </summary>
    [Serializable]
    public sealed partial class ReceivedSignalStrength : BusinessEntity<ReceivedSignalStrength>, ICloneable<ReceivedSignalStrength>
    {
        /// <summary>
        /// Defines the smallest legal value.
        /// </summary>
        private const double MinDbmSignalStrength = -140.0;
        /// <summary>
        /// Defines the largest legal value.
        /// </summary>
        private const double MaxDbmSignalStrength = 25.0;

        /// <summary>
        /// Holds received signal strength in dBm.
        /// </summary>
        private readonly double? m_signalStrength;

        /// <summary>
        /// Holds a single instance of InvalidValue for optimization, using the Singleton pattern.
        /// </summary>
        private static readonly ReceivedSignalStrength InvalidSignalStrengthObject;

        /// <summary>
        /// Clones the received signal strength.
        /// </summary>
        /// <returns>Received signal strength.</returns>
        public ReceivedSignalStrength Clone()
        {
            return new ReceivedSignalStrength(this);
        }

        /// <summary>
        /// Add in partial linear power to the value. 
        /// Note that a proper addition must be done in linear power (mW). 
        /// Addition of linear power (mW) must be in antenna point. 
        /// If there is antenna masked power adjustment, addition must be done after 
        /// power adjustment for that antenna mask. 
        /// </summary>
        /// <param name="treatInvalidValuesAsZeroWatt">Invalid values to be treaded as zero (0) Watt</param>
        /// <param name="rssi">The rssi to add.</param>
        /// <returns>The resulting received signal strength.</returns>
        public ReceivedSignalStrength AddLinear(bool treatInvalidValuesAsZeroWatt, params ReceivedSignalStrength[] rssi)
        {
            double? currentSignalStrengthMilliWatt = ToDouble(Unit.MilliWatt);

            if (!currentSignalStrengthMilliWatt.HasValue)
            {
                if (!treatInvalidValuesAsZeroWatt)
                {
                    return InvalidValue;
                }
            }

            double total = (currentSignalStrengthMilliWatt.HasValue ? currentSignalStrengthMilliWatt.Value : 0.0);

            ReceivedSignalStrength result = InvalidValue;

            foreach (ReceivedSignalStrength value in rssi)
            {
                double? additionalRssiMilliWatt = value.ToDouble(Unit.MilliWatt);

                if (!additionalRssiMilliWatt.HasValue)
                {
                    if (!treatInvalidValuesAsZeroWatt)
                    {
                        return result;
                    }
                }

                total += (additionalRssiMilliWatt.HasValue ? additionalRssiMilliWatt.Value : 0.0);
            }

            return new ReceivedSignalStrength(total, Unit.MilliWatt);
        }


        /// <summary>
        /// Creates a new instance of the <see cref="ReceivedSignalStrength" /> class.
        /// </summary>
        /// <param name="signalStrength">The value to be set/converted. 
        /// Must be in <paramref name="unit" /> and within the valid range.</param>
        /// <param name="unit">The unit of the value be set/converted.</param>
        public ReceivedSignalStrength(double signalStrength, Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit",
                    string.Format(CultureInfo.InvariantCulture, Resources.ReceivedSignalStrength_UnitIsNotSupported, unit.Name()));
            }

            double value = ConvertTo(signalStrength, unit, Unit.dBm);

            if (IsWithinRange(value))
            {
                m_signalStrength = value;
            }
        }


        /// <summary>
        /// The value in dBm, the unit the signal strength is kept in (the WCDMA pilot scan sums its Io so).
        /// </summary>
        public double? ToDouble()
        {
            return ToDouble(Unit.dBm);
        }

        /// <summary>
        /// Converts the value of this instance to its equivalent signal strength <see cref="System.Double" /> value.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>signal strength double value, or null if the value is invalid.</returns>
        public double? ToDouble(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit",
                    string.Format(CultureInfo.InvariantCulture, Resources.ReceivedSignalStrength_UnitIsNotSupported, unit.Name()));
            }
            if (IsValid)
            {
                return ConvertTo(m_signalStrength.Value, Unit.dBm, unit);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="ReceivedSignalStrength"/> is valid.
        /// </summary>
        /// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                return m_signalStrength != null;
            }
        }

        /// <summary>
        /// Gets the "minimum" signal strength, which should be treated as the 
        /// worst possible value.
        /// </summary>
        public static ReceivedSignalStrength MinValue
        {
            get
            {
                return new ReceivedSignalStrength(MinDbmSignalStrength, Unit.dBm);
            }
        }

        /// <summary>
        /// Gets the "maximum" signal strength, which should be treated as the
        /// best possible value.
        /// </summary>
        public static ReceivedSignalStrength MaxValue
        {
            get
            {
                return new ReceivedSignalStrength(MaxDbmSignalStrength, Unit.dBm);
            }
        }


        /// <summary>
        /// Gets the invalid value.
        /// </summary>
        public static ReceivedSignalStrength InvalidValue
        {
            get
            {
                return InvalidSignalStrengthObject;
            }
        }


        /// <summary>
        /// Gets a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:NORRIRA.Business.ReceivedSignalStrength" />.
        /// </returns>
        public override int GetHashCode()
        {
            return m_signalStrength.GetHashCode();
        }

        /// <summary>
        /// Not supported; use <see cref="ToString(Unit)" /> instead.
        /// </summary>
        /// <returns>
        /// Always <c>null</c>.
        /// </returns>
        [Obsolete("Use ToString(Unit) instead", true)]
        public string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public string ToString(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit",
                    string.Format(CultureInfo.InvariantCulture, Resources.ReceivedSignalStrength_UnitIsNotSupported, unit.Name()));
            }

            if (!IsValid)
            {
                return String.Empty;
            }

            return string.Format(CultureInfo.InvariantCulture, Resources.ReceivedSignalStrength_Value, ToDouble(unit));
        }


        /// <summary>
        /// Performs the actual comparison. This method gets called on an initialized instance that we know is not null.
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        /// <returns>
        ///     <para>A negative value if this instance is considered to be less than the other object.</para>
        ///     <para>Zero if this instance and the other object are considered to be equal.</para>
        ///     <para>A positive value if this instance is considered to be greater than the other object.</para>
        /// </returns>
        protected override int OnCompareTo(ReceivedSignalStrength other)
        {
            return other == null ? 1 :
                m_signalStrength == null ? (
                    other.m_signalStrength == null ? 0 :
                    -1) :
                other.m_signalStrength == null ? 1 :
                m_signalStrength.Value.CompareTo(other.m_signalStrength.Value);
        }

        /// <summary>
        /// Converts the value between dBm and W.
        /// Now only the two available units are supported.
        /// The conversion between them is easy like: x W = 10log(1000 * x) dBm.
        /// </summary>
        /// <param name="value">The value in source unit to be converted to target unit.</param>
        /// <param name="sourceUnit">Source unit.</param>
        /// <param name="targetUnit">Target unit.</param>
        /// <returns>Converted value.</returns>
        private static double ConvertTo(double value, Unit sourceUnit, Unit targetUnit)
        {
            double retVal = 0;

            if (sourceUnit == targetUnit)
            {
                retVal = value;
            }
            else if (sourceUnit == Unit.dBm && targetUnit == Unit.MilliWatt)
            {
                retVal = Math.Pow(10, value / 10f) * 0.001;
            }
            else if (sourceUnit == Unit.MilliWatt && targetUnit == Unit.dBm)
            {
                retVal = 10 * Math.Log10(value * 1000);
            }

            return retVal;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceivedSignalStrength" /> class.
        /// </summary>
        private ReceivedSignalStrength()
        {
        }

        /// <summary>
        /// Copies a <see cref="ReceivedSignalStrength" /> value.
        /// </summary>
        /// <param name="source">The source.</param>
        private ReceivedSignalStrength(ReceivedSignalStrength source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_signalStrength = source.m_signalStrength;
        }


        /// <summary>
        /// Returns whether the processed signal strength is within valid range.
        /// </summary>
        /// <param name="signalStrength">Signal strength to be checked.</param>
        /// <returns>Whether the value is within valid range.</returns>
        private static bool IsWithinRange(double signalStrength)
        {
            return signalStrength >= MinDbmSignalStrength && signalStrength <= MaxDbmSignalStrength;
        }

        /// <summary>
        /// Gets whether the unit is supported.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>Whether the unit is supported.</returns>
        private static bool IsSupportedUnit(Unit unit)
        {
            return unit == Unit.dBm
                || unit == Unit.MilliWatt;
        }


        /// <summary>
        /// Initializes all static fields that may not be set by member initializers because they depend on other classes' static constructors.
        /// </summary>
        static ReceivedSignalStrength()
        {
            InvalidSignalStrengthObject = new ReceivedSignalStrength();
        }
    }
}
