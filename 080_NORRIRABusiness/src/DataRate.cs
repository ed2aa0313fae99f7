using System;
using System.Collections.Generic;
using System.Globalization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Entity that models datarate values.
    /// The internal representation of a datarate is in bit per second, therefore the unit values bits and bytes.
    /// All other units are calculated accordingly.
    /// See: http://en.wikipedia.org/wiki/Data_rate_units
    /// </summary>
    [Serializable]
    public class DataRate : BusinessEntity<DataRate>
    {
        /// <summary>
        /// Factors converting a value in the given unit into bit per second.
        /// </summary>
        private static readonly Dictionary<NORRIRA.DataModel.Unit, double> ConversionFactor;

        /// <summary>
        /// The data rate in bit per second, negative if invalid.
        /// </summary>
        private readonly double bitPerSecond;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataRate"/> class.
        /// </summary>
        /// <param name="fileSize">Size of the file.</param>
        /// <param name="timeSpan">The time span.</param>
        public DataRate(FileSize fileSize, TimeSpan timeSpan)
        {
            bitPerSecond = fileSize.IsValid && timeSpan.TotalMilliseconds != 0
                               ? fileSize.ToDouble(DataModel.Unit.Byte).Value * 8 / (timeSpan.TotalMilliseconds / 1000)
                               : Double.MinValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataRate"/> class.
        /// </summary>
        /// <param name="fileSize">Size of the file.</param>
        /// <param name="duration">The duration.</param>
        public DataRate(FileSize fileSize, Duration duration)
        {
            double? milliseconds = duration.IsValid ? duration.ToDouble(NORRIRA.DataModel.Unit.Millisecond) : default(double?);

            if (milliseconds != null)
            {
                bitPerSecond = fileSize.IsValid && milliseconds.Value != 0
                                   ? (fileSize.ToDouble(DataModel.Unit.Byte).Value * 8) / (milliseconds.Value / 1000)
                                   : Double.MinValue;
            }
            else
            {
                bitPerSecond = Double.MinValue;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataRate"/> class.
        /// </summary>
        /// <param name="value">The datarate value.</param>
        /// <param name="unit">The unit the datarate value has.</param>
        /// <exception cref="ArgumentOutOfRangeException">Unit is not supported by data rate</exception>
        public DataRate(double value, NORRIRA.DataModel.Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException(
                    "unit",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Unit '{0}' is not supported by {1}.",
                        NORRIRA.DataModel.ExtendsUnit.Name(unit),
                        base.ToString()));
            }

            if (!Double.IsInfinity(value) && !Double.IsNaN(value))
            {
                bitPerSecond = value < 0 ? Double.MinValue : value * ConversionFactor[unit];
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                return bitPerSecond >= 0;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        [Obsolete("Use ToString(Unit) instead", true)]
        public new string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">Unit is not supported by data rate</exception>
        public string ToString(NORRIRA.DataModel.Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException(
                    "unit",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Unit '{0}' is not supported by {1}.",
                        NORRIRA.DataModel.ExtendsUnit.Name(unit),
                        base.ToString()));
            }

            return IsValid ? string.Format(CultureInfo.InvariantCulture, "{0}", ToDouble(unit)) : string.Empty;
        }

        /// <summary>
        /// Converts to a double representation in the desired unit.
        /// </summary>
        /// <param name="unit">The desired unit.</param>
        /// <returns>A double value in the desired unit, if this instance is valid</returns>
        /// <exception cref="ArgumentOutOfRangeException">Unit is not supported by data rate</exception>
        public double? ToDouble(NORRIRA.DataModel.Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException(
                    "unit",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Unit '{0}' is not supported by {1}.",
                        NORRIRA.DataModel.ExtendsUnit.Name(unit),
                        base.ToString()));
            }

            return IsValid ? (double?)(bitPerSecond / ConversionFactor[unit]) : default(double?);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        public override int GetHashCode()
        {
            return bitPerSecond.GetHashCode();
        }

        /// <summary>
        /// Gets the data rate value in bit per second. Use only for debugging, unit tests or serialization.
        /// </summary>
        /// <value>
        /// The bit per second.
        /// </value>
        protected double BitPerSecond
        {
            get
            {
                return bitPerSecond;
            }
        }

        /// <summary>
        /// Compares to entity in an abstract way.
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>0: They are equal.
        /// &gt; 0: This object is greater than the other.
        /// &lt; 0: This object is smaller than the other.
        /// </returns>
        protected override int OnCompareTo(DataRate other)
        {
            return other != null ? bitPerSecond.CompareTo(other.bitPerSecond) : 1;
        }
      
        /// <summary>
        /// Internally used constructor which does not perform any parameter checks.
        /// </summary>
        protected DataRate()
        {
            this.bitPerSecond = double.MinValue;
        }

        /// <summary>
        /// Checks whether the given unit is supported by this class.
        /// </summary>
        /// <param name="unit">Unit to check.</param>
        /// <returns>
        /// Indicates whether the given unit is supported by this class.
        /// </returns>
        private static bool IsSupportedUnit(NORRIRA.DataModel.Unit unit)
        {
            bool supported = false;
            switch (unit)
            {
                case NORRIRA.DataModel.Unit.BitPerSecond:
                case NORRIRA.DataModel.Unit.BytePerSecond:
                case NORRIRA.DataModel.Unit.KBitPerSecond:
                case NORRIRA.DataModel.Unit.MBitPerSecond:
                case NORRIRA.DataModel.Unit.GBitPerSecond:
                case NORRIRA.DataModel.Unit.TBitPerSecond:
                // Kilobytes per second: the rate the data reports give their throughputs in (028's composers).
                case NORRIRA.DataModel.Unit.KiloBytePerSec:
                    supported = true;
                    break;
            }

            return supported;
        }

        /// <summary>
        /// Initializes the <see cref="DataRate"/> class.
        /// </summary>
        static DataRate()
        {
            Dictionary<NORRIRA.DataModel.Unit, double> factors = new Dictionary<NORRIRA.DataModel.Unit, double>();
            factors.Add(NORRIRA.DataModel.Unit.BitPerSecond, 1);
            factors.Add(NORRIRA.DataModel.Unit.BytePerSecond, 8);
            factors.Add(NORRIRA.DataModel.Unit.KBitPerSecond, 1000);
            factors.Add(NORRIRA.DataModel.Unit.MBitPerSecond, 1e6);
            factors.Add(NORRIRA.DataModel.Unit.GBitPerSecond, 1e9);
            factors.Add(NORRIRA.DataModel.Unit.TBitPerSecond, 1e12);
            factors.Add(NORRIRA.DataModel.Unit.KiloBytePerSec, 8000);
            ConversionFactor = factors;
        }
    }
}
