namespace NORRIRA.Business
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using ICloneable = NORRIRA.DataModel.ICloneable<EcNo>;

    /// <summary>
    /// Represents a Ec/No measurement sample.
    /// </summary>
    [Serializable]
    public partial class EcNo : BusinessEntity<EcNo>, ICloneable
    {
        private const double MaxEcNoValue = 0;
        private const double MinEcNoValue = -34;

        private readonly double? ecNoValue;

        private static readonly EcNo MinEcNoObject;
        private static readonly EcNo MaxEcNoObject;
        private static readonly EcNo invalidEcNoObject;

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>Cloned instance of EcNo.</returns>
        public EcNo Clone()
        {
            return new EcNo(this);
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="EcNo"/> class which represents EcNo and its unit.
        /// </summary>
        /// <param name="ecNo">The EcNo.</param>
        /// <param name="unit">The unit for EcNo which should be <see cref="Unit.EcNo"/>.</param>
        public EcNo(double ecNo, Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.StringFormat_AssigmentWithUnsupportedUnitIsNotSupported,
                    unit.Name()));
            }

            var internalEcNo = ecNo;

            if (IsWithinRange(internalEcNo))
            {
                ecNoValue = internalEcNo;
            }
        }

        /// <summary>
        /// Returns a hash code for this instance. 
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            return ecNoValue.GetHashCode();
        }

        /// <summary>
        ///  Gets the minimum value of Ec/No.
        /// </summary>
        public static EcNo MinValue
        {
            get { return MinEcNoObject; }
        }

        /// <summary>
        /// Gets the maximum value of Ec/No.
        /// </summary>
        public static EcNo MaxValue
        {
            get { return MaxEcNoObject; }
        }

        /// <summary>
        ///  Gets the invalid value of Ec/No.
        /// </summary>
        public static EcNo InvalidValue
        {
            get { return invalidEcNoObject; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            get
            {
                return ecNoValue.HasValue;
            }
        }

        /// <summary>
        /// Returns Ec/No as double.
        /// </summary>
        /// <param name="unit">The unit in which Ec/No needs to be returned.</param>
        /// <returns>
        /// EcNo as double type or null for invalid Ec/No.
        /// </returns>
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

            return ecNoValue;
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
            switch (unit)
            {
                case Unit.EcNo:
                    if (!IsValid)
                    {
                        return string.Empty;
                    }

                    return string.Format(
                            CultureInfo.InvariantCulture,
                            Resources.StringFormat_DecimalValue,
                            ToDouble(unit));

                default:
                    throw new ArgumentOutOfRangeException("unit", string.Format(
                        CultureInfo.InvariantCulture,
                        Resources.StringFormat_AssigmentWithUnsupportedUnitIsNotSupported,
                        unit.Name()));
            }
        }

        /// <summary>
        /// Called by <see cref="M:BusinessEntity.CompareTo"/> to support derived classes.
        /// </summary>
        /// <param name="other">The <see cref="BusinessEntity"/> to compare to.</param>
        /// <returns>If the instances are equal then 0; otherwise non zero.</returns>
        protected override int OnCompareTo(EcNo other)
        {
            if (other == null)
            {
                return 1;
            }

            if (ecNoValue == null)
            {             
                return other.ecNoValue == null ? 0 : -1;
            }

            if (other.ecNoValue == null)
            {
                return 1;
            }
            else
            {
                return ecNoValue.Value.CompareTo(other.ecNoValue.Value);
            }
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcNo"/> class for clonning purpose.
        /// </summary>
        /// <param name="source">The source.</param>
        private EcNo(EcNo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ecNoValue = source.ecNoValue;
        }

        /// <summary>
        /// Check whether Ec/No is with in range or not.
        /// </summary>
        /// <param name="ecNoInDb">Ec/No value.</param>
        /// <returns>
        /// true if Ec/No is within range;otherwise false
        /// </returns>
        private static bool IsWithinRange(double ecNoInDb)
        {
            return ecNoInDb >= MinEcNoValue && ecNoInDb <= MaxEcNoValue;
        }

        /// <summary>
        /// Determines whether Ec/No unit supported by <see cref="EcNo"/> returns true.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>
        ///   <c>true</c> if [is supported unit] [the specified unit]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsSupportedUnit(Unit unit)
        {
            // The information elements (089's Ec/No bases and descriptors, 068's neighbour lists) give the same dB value
            // as Unit.Decibel.
            return unit == Unit.EcNo || unit == Unit.Decibel;
        }

        /// <summary>
        /// Initializes the <see cref="EcNo"/> class.
        /// </summary>
        static EcNo()
        {
            MinEcNoObject = new EcNo(MinEcNoValue, Unit.EcNo);
            MaxEcNoObject = new EcNo(MaxEcNoValue, Unit.EcNo);
            invalidEcNoObject = new EcNo();
        }
    }
}
