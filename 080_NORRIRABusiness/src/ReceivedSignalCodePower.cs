namespace NORRIRA.Business
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using ICloneable = NORRIRA.DataModel.ICloneable<ReceivedSignalCodePower>;

    /// <summary>
    /// Represents a received signal code power measurement sample.
    /// </summary>
    [Serializable]
    public sealed partial class ReceivedSignalCodePower : BusinessEntity<ReceivedSignalCodePower>, ICloneable
    {
        private const double MinReceivedSignalCodePower = -140;
        private const double MaxReceivedSignalCodePower = -15;

        private readonly double? receivedSignalCodePower;

        private static readonly ReceivedSignalCodePower invalidReceivedSignalCodePowerObject;

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>Cloned instance of ReceivedSignalCodePower.</returns>
        public ReceivedSignalCodePower Clone()
        {
            return new ReceivedSignalCodePower(this);
        }

        /// <summary>
        /// Gets the sum of specified input <see cref="ReceivedSignalCodePower"/> in linear format.
        /// </summary>
        /// <param name="treatInvalidValuesAsZeroWatt">if set to <c>true</c> [treat invalid values as zero watt].</param>
        /// <param name="rscp">The received signal code power.</param>
        /// <returns>the linear <see cref="ReceivedSignalCodePower"/> which represents the input <see cref="ReceivedSignalCodePower"/> in dB format.</returns>
        public ReceivedSignalCodePower AddLinear(bool treatInvalidValuesAsZeroWatt, params ReceivedSignalCodePower[] rscp)
        {
            var result = this.ToDouble(Unit.ReceivedSignalCodePower_W);

            if (!treatInvalidValuesAsZeroWatt && !result.HasValue)
            {
                return ReceivedSignalCodePower.InvalidValue;
            }
            else
            {
                double valueInWatt = result.HasValue ? result.Value : 0;

                foreach (var rscpItem in rscp)
                {
                    result = rscpItem.ToDouble(Unit.ReceivedSignalCodePower_W);

                    if (!result.HasValue && !treatInvalidValuesAsZeroWatt)
                    {
                        return ReceivedSignalCodePower.InvalidValue;
                    }
                    else
                    {
                        valueInWatt += result.HasValue ? result.Value : 0;
                    }
                }

                return new ReceivedSignalCodePower(valueInWatt, Unit.ReceivedSignalCodePower_W);
            }
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="ReceivedSignalCodePower"/> class which represents
        /// received signal code power and its unit.
        /// </summary>
        /// <param name="rscp">The received signal code power.</param>
        /// <param name="unit">The unit for received signal code power.</param>
        public ReceivedSignalCodePower(double rscp, Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.StringFormat_AssigmentWithUnsupportedUnitIsNotSupported,
                    unit.Name()));
            }

            var rscpInDb = ReceivedSignalCodePower.ConvertTo(rscp, unit, Unit.ReceivedSignalCodePower_dBm);
            if (IsWithinRange(rscpInDb))
            {
                receivedSignalCodePower = rscpInDb;
            }
        }

        /// <summary>
        /// Returns received signal code power as double.
        /// </summary>
        /// <param name="unit">The unit in which received signal code power needs to be returned.</param>
        /// <returns> received signal code power in double format.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Hit if the unit is not supported.</exception>
        public double? ToDouble(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.StringFormat_AssigmentWithUnsupportedUnitIsNotSupported,
                    unit.Name()));
            }

            if (!IsValid)
            {
                return null;
            }

            return ReceivedSignalCodePower.ConvertTo(receivedSignalCodePower.Value, Unit.ReceivedSignalCodePower_dBm, unit);
        }

        /// <summary>
        /// Gets a value indicating whether this received signal code power is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            get
            {
                return receivedSignalCodePower.HasValue;
            }
        }

        /// <summary>
        /// Gets the minimum value of received signal code power.
        /// </summary>
        public static ReceivedSignalCodePower MinValue
        {
            get
            {
                return new ReceivedSignalCodePower(ReceivedSignalCodePower.MinReceivedSignalCodePower, Unit.ReceivedSignalCodePower_dBm);
            }
        }

        /// <summary>
        /// Gets the maximum value of the value of received signal code power.
        /// </summary>
        public static ReceivedSignalCodePower MaxValue
        {
            get
            {
                return new ReceivedSignalCodePower(ReceivedSignalCodePower.MaxReceivedSignalCodePower, Unit.ReceivedSignalCodePower_dBm);
            }
        }

        /// <summary>
        /// Gets the invalid value of received signal code power.
        /// </summary>
        public static ReceivedSignalCodePower InvalidValue
        {
            get { return invalidReceivedSignalCodePowerObject; }
        }

        /// <summary>
        /// Returns a hash code for this instance. 
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            return receivedSignalCodePower.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [Obsolete("Use ToString(Unit) instead", true)]
        public new string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <param name="unit">Unit to be used to get string.</param>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public string ToString(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.StringFormat_AssigmentWithUnsupportedUnitIsNotSupported,
                    unit.Name()));
            }

            if (!IsValid)
            {
                return string.Empty;
            }

           return string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.StringFormat_DecimalValue,
                    ToDouble(unit));
        }

        /// <summary>
        /// Called by <see cref="M:BusinessEntity.CompareTo"/> to support derived classes.
        /// </summary>
        /// <param name="other">The <see cref="BusinessEntity"/> to compare to.</param>
        /// <returns>If the instances are equal then 0; otherwise non zero.</returns>
        protected override int OnCompareTo(ReceivedSignalCodePower other)
        {
            if (other == null)
            {
                return 1;
            }

            if (this.receivedSignalCodePower == null)
            {
                return other.receivedSignalCodePower == null ? 0 : -1;
            }

            if (other.receivedSignalCodePower == null)
            {
                return 1;
            }

            return this.receivedSignalCodePower.Value.CompareTo(other.receivedSignalCodePower.Value);
        }

        /// <summary>
        /// Converts the input linear value to the output value in provided unit.
        /// </summary>
        /// <param name="value">The linear value in double type.</param>
        /// <param name="sourceUnit">The source unit of linear value.</param>
        /// <param name="targetUnit">The target unit of received signal code power.</param>
        /// <returns>the <see cref="ReceivedSignalCodePower"/> in dB format.</returns>
        private static double ConvertTo(double value, Unit sourceUnit, Unit targetUnit)
        {
            var result = 0d;

            if (sourceUnit == targetUnit)
            {
                result = value;
            }
            else if ((sourceUnit == Unit.ReceivedSignalCodePower_dBm) && (targetUnit == Unit.ReceivedSignalCodePower_W))
            {
                result = Math.Pow(10, value / 10.0) * 0.001;
            }
            else if ((sourceUnit == Unit.ReceivedSignalCodePower_W) && (targetUnit == Unit.ReceivedSignalCodePower_dBm))
            {
                result = 10 * Math.Log10(value * 1000.0);
            }

            return result;
        }

        /// <summary>
        /// Check whether received signal code power is with in range or not.
        /// </summary>
        /// <param name="receivedSignalCodePowerInDbm">Received Signal Code Power.</param>
        /// <returns>true if received signal code power is within range;otherwise false</returns>
        private static bool IsWithinRange(double receivedSignalCodePowerInDbm)
        {
            return receivedSignalCodePowerInDbm >= MinReceivedSignalCodePower && receivedSignalCodePowerInDbm <= MaxReceivedSignalCodePower;
        }

        /// <summary>
        /// Determines whether received signal code power unit supported by <see cref="ReceivedSignalCodePower"/> returns true.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>
        ///   <c>true</c> if [is supported unit] [the specified unit]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsSupportedUnit(Unit unit)
        {
            return unit == Unit.ReceivedSignalCodePower_dBm || unit == Unit.ReceivedSignalCodePower_W;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceivedSignalCodePower"/> class for cloning purpose.
        /// </summary>
        /// <param name="source">The source.</param>
        private ReceivedSignalCodePower(ReceivedSignalCodePower source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            receivedSignalCodePower = source.receivedSignalCodePower;
        }

        /// <summary>
        /// Initializes the <see cref="ReceivedSignalCodePower"/> class.
        /// </summary>
        static ReceivedSignalCodePower()
        {
            invalidReceivedSignalCodePowerObject = new ReceivedSignalCodePower();
        }
    }
}
