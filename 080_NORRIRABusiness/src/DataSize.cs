using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// The data size type represent the size of the data, in the unit of bits.
    /// Constructors of this type ensures takings care of all possible exceptions
    /// related to the case of out-of-range value or Infinity.
    /// </summary>
    [Serializable]
    public partial class DataSize : BusinessEntity<DataSize>,
        ICloneable<DataSize>
    {
        #region Instance fields

        static readonly Dictionary<Unit, double> ConversionFactor;
        static readonly DataSize InvalidDataSizeObject;
        readonly long sizeInBits;

        #endregion

        #region ICloneable members

        /// <summary>
        /// Return a cloned <see cref="DataSize"/> object that is a content copy of the current instance.
        /// The cloned object will not have 'IsDirty' property checked.
        /// </summary>
        /// <returns>A cloned <see cref="DataSize"/> object that is a content copy of the current instance.</returns>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataSize Clone()
        {
            return new DataSize(this.sizeInBits, Unit.bits);
        }

        #endregion //#region ICloneable Members

        #region Operators overload

        /// <summary>
        /// Determines whether the specified <see cref="DataSize"/> objects are equal.
        /// </summary>
        /// <param name="left">The left object to compare.</param>
        /// <param name="right">The right object to compare.</param>
        /// <returns>Whether the two <see cref="DataSize"/> objects are equal.</returns>
        public static bool operator ==(DataSize left, DataSize right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }
            if (((object)left == null) || ((object)right == null))
            {
                return false;
            }
            return left.Equals(right);
        }

        /// <summary>
        /// Determines whether the specified <see cref="DataSize"/> are not equal.
        /// </summary>
        /// <param name="left">The left object to compare.</param>
        /// <param name="right">The right object to compare.</param>
        /// <returns>Whether they are not equal</returns>
        public static bool operator !=(DataSize left, DataSize right)
        {
            return !(left == right);
        }

        /// <summary>
        /// The "Add" operator.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>Sum of the two input arguments.</returns>
        public static DataSize operator +(DataSize left, DataSize right)
        {
            return new DataSize(left.sizeInBits + right.sizeInBits, Unit.bits);
        }

        /// <summary>
        /// The "Subtract" operator.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns>Subtraction of the two operands.</returns>
        public static DataSize operator -(DataSize left, DataSize right)
        {
            return new DataSize(left.sizeInBits - right.sizeInBits, Unit.bits);
        }

        #endregion // #region Operators overload

        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the <see cref="DataSize"/> class using double value and unit enumeration.
        /// </summary>
        /// <param name="value">The value of the data size.</param>
        /// <param name="unit">The unit of the data size.</param>
        public DataSize(double value, Unit unit)
        {
            // If this argument throws exceptions, this is a programming error instead of a NORRIRA execution error
            // because this is a strongly typed enumeration.
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit",
                    string.Format(CultureInfo.InvariantCulture, Resources.BusinessArgumentOutOfRangeException_InvalidDataSizeUnit, unit.Name()));
            }

            if (!double.IsNaN(value) && !double.IsInfinity(value))
            {
                sizeInBits = value < 0 ? long.MinValue : (long)(value * ConversionFactor[unit]);
            }
        }
        #endregion // #region Constructors

        #region Internal properties

        /// <summary>
        /// Gets value representing whether this object's value is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return (sizeInBits >= 0);
            }
        }

        /// <summary>
        /// Gets minimum value of the data size (in bit).
        /// </summary>
        public static DataSize MinValue
        {
            get
            {
                return new DataSize(0, Unit.bits);
            }
        }

        /// <summary>
        /// Gets maximum value of the data size (in Tbyte).
        /// </summary>
        public static DataSize MaxValue
        {
            get
            {
                return new DataSize(10, Unit.Tbytes);
            }
        }

        /// <summary>
        /// Gets an invalid data size.
        /// </summary>
        public static DataSize InvalidValue
        {
            get
            {
                return InvalidDataSizeObject;
            }
        }

        /// <summary>
        /// Gets data size in bits.
        /// </summary>
        public long SizeInBits
        {
            get
            {
                return sizeInBits;
            }
        }

        /// <summary>
        /// Gets data size in mega-byte.
        /// </summary>
        public int SizeInMegaBytes
        {
            get
            {
                long result = IsValid ? sizeInBits / (long)ConversionFactor[Unit.Mbytes] : 0;
                if (int.MaxValue > result && result > int.MinValue)
                {
                    return (int)result;
                }
                else
                {
                    return 0;
                }
            }
        }

        #endregion //#region Internal properties

        #region public Methods

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>Whether the objects are equal.</returns>
        public override bool Equals(object obj)
        {
            bool result = false;
            try
            {
                result = CompareTo(obj) == 0;
            }
            catch (ArgumentException)
            {
                // Objects that cannot be compared are not equal.
            }
            return result;
        }

        /// <summary>
        /// Gets hash code for this instance.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return sizeInBits.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>String version of the rate.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "I see value of checking null reference here")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string ToString()
        {
            Unit unit = GetSuitableUnit();
            double? value = ToDouble(unit);
            if (!value.HasValue)
            {
                return string.Empty;
            }
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", value, unit.Name());
        }

        /// <summary>
        /// Returns a string representation of the data size.
        /// </summary>
        /// <param name="unit">the specified unit.</param>
        /// <returns>string representation</returns>
        public string ToString(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit",
                    string.Format(CultureInfo.InvariantCulture, Resources.BusinessArgumentOutOfRangeException_InvalidDataSizeUnit, unit.Name()));
            }
            string result = string.Empty;
            if (IsValid)
            {
                result = string.Format(CultureInfo.InvariantCulture, GetFormatString(unit), ToDouble(unit));
            }

            return result;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Returns the size in a specified unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>The data size in the specified unit.</returns>
        /// <exception cref="ArgumentException">The exception is thrown the specified unit is invalid.</exception>
        public double? ToDouble(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit",
                    string.Format(CultureInfo.InvariantCulture, Resources.BusinessArgumentOutOfRangeException_InvalidDataSizeUnit, unit.Name()));
            }

            return IsValid ? sizeInBits / ConversionFactor[unit] : (double?)null;
        }

        /// <summary>
        /// Add the sizeToAdd to this one and return the result.
        /// </summary>
        /// <param name="sizeToAdd">Size to add.</param>
        /// <returns>The resulting size.</returns>
        public DataSize Add(DataSize sizeToAdd)
        {
            return this + sizeToAdd;
        }

        /// <summary>
        /// Subtracts the sizeToSubtract and return the result.
        /// </summary>
        /// <param name="sizeToSubtract">Size to subtract.</param>
        /// <returns>The resulting size.</returns>
        public DataSize Subtract(DataSize sizeToSubtract)
        {
            return this - sizeToSubtract;
        }

        #endregion //#region public methods

        #region Protected functions

        /// <summary>
        /// Compare this object to another one.
        /// </summary>
        /// <param name="other">The object to compare to.</param>
        /// <returns>
        /// Zero if the objects are equal.
        /// Less than zero if this object is located before the other one in the sort order.
        /// Larger than zero if this object is located after the other one in the sort order.
        /// </returns>
        protected override int OnCompareTo(DataSize other)
        {
            if (other == (DataSize)null)
            {
                return 1;
            }

            if (!this.IsValid && other.IsValid)
            {
                return -1;
            }
            if (this.IsValid && !other.IsValid)
            {
                return 1;
            }

            return (this.IsValid && other.IsValid) ? this.sizeInBits.CompareTo(other.sizeInBits) : 0;
        }
        #endregion //#region Protected functions

        #region Private functions

        private static string GetFormatString(Unit unit)
        {
            string result = "{0:F2}";
            switch (unit)
            {
                case Unit.bytes:
                case Unit.bits:
                    result = "{0:F0}";
                    break;
                default:
                    break;
            }
            return result;
        }

        private static bool IsSupportedUnit(Unit unit)
        {
            return ConversionFactor.ContainsKey(unit);
        }

        private Unit GetSuitableUnit()
        {
            Unit result;
            if (this.SizeInBits <= ConversionFactor[Unit.Tbytes])
            {
                if (this.sizeInBits <= ConversionFactor[Unit.Gbps])
                {
                    if (this.sizeInBits <= ConversionFactor[Unit.Mbps])
                    {
                        result = this.sizeInBits <= ConversionFactor[Unit.kbits] ? Unit.bits : Unit.kbits;
                    }
                    else
                    {
                        result = Unit.Mbps;
                    }
                }
                else
                {
                    result = Unit.Gbps;
                }
            }
            else
            {
                result = Unit.Tbits;
            }

            return result;
        }
        #endregion //#region Private functions

        static DataSize()
        {
            var conversion = new Dictionary<Unit, double>();
            conversion.Add(Unit.bits, 1);
            conversion.Add(Unit.Mbytes, 1 * 1000 * 1000 * 8);
            conversion.Add(Unit.kbits, 1000);
            conversion.Add(Unit.Mbps, 1000 * 1000);
            conversion.Add(Unit.Gbps, 1000 * 1000 * 1000);
            conversion.Add(Unit.Tbits, 1000L * 1000 * 1000 * 1000);
            conversion.Add(Unit.bytes, 8);
            conversion.Add(Unit.kbytes, 8 * 1000);
            conversion.Add(Unit.Gbytes, 8L * 1000 * 1000 * 1000);
            conversion.Add(Unit.Tbytes, 8L * 1000 * 1000 * 1000 * 1000);
            // The binary multiples that 207's MemoryUsage descriptor shows its sizes in.
            conversion.Add(Unit.Kibibyte, 8 * 1024);
            conversion.Add(Unit.Mebibyte, 8 * 1024 * 1024);
            conversion.Add(Unit.Gibibyte, 8L * 1024 * 1024 * 1024);
            conversion.Add(Unit.Tebibyte, 8L * 1024 * 1024 * 1024 * 1024);
            ConversionFactor = conversion;

            InvalidDataSizeObject = new DataSize();
        }
    }
}
