namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents the Doppler Frequency of a Download&amp;Cfg 2.1 entity.
    /// </summary>
    [Serializable]
    public class DopplerFrequency : BusinessEntity<DopplerFrequency>, ICloneable<DopplerFrequency>
    {
        #region private static readonly fields

        /// <summary>
        /// Represents the mapping between Units and the conversion factor required to 
        /// convert them to Hertz.
        /// </summary>
        private static readonly Dictionary<Unit, long> ConversionFactor = new Dictionary<Unit, long>()
        {            
            { Unit.Hertz, 1 },
            { Unit.KiloHertz, 1000 },
            { Unit.MegaHertz, 1000000 },
            { Unit.GigaHertz, 1000000000 },
            { Unit.TeraHertz, 1000000000000 },
        };

        /// <summary>
        /// Represents an instance of an invalid DopplerFrequency object.
        /// </summary>
        private static readonly DopplerFrequency InvalidDopplerFrequencyObject = new DopplerFrequency();
        #endregion

        #region private readonly fields

        /// <summary>
        /// m_hertz represents the DopplerFrequency's value in Hertz.
        /// </summary>
        private readonly long? m_hertz;

        #endregion

        #region ICloneable<DopplerFrequency> Members

        /// <summary>
        /// Creates a new DopplerFrequency object that is a copy of the current instance.
        /// </summary>
        /// <returns>Returns a copy of the current DopplerFrequency.</returns>
        public DopplerFrequency Clone()
        {
            return new DopplerFrequency(this);
        }

        #endregion

        #region ctors

        /// <summary>
        /// Initializes a new, invalid instance of the DopplerFrequency class.
        /// </summary>
        private DopplerFrequency()
        {
        }

        /// <summary>
        /// Initializes a new instance of the DopplerFrequency class.
        /// </summary>
        /// <param name="source">A reference to the DopplerFrequency object to copy from.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="source" /> is <see langword="null" />.</exception>
        private DopplerFrequency(DopplerFrequency source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            this.m_hertz = source.m_hertz;
        }

        /// <summary>
        /// Initializes a new instance of the DopplerFrequency class.
        /// </summary>
        /// <param name="value">The frequency value of the DopplerFrequency.</param>
        /// <param name="unit">A unit that identifies the frequency measurement of the specified <paramref name="value" />.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown if the unit of measurement specified by <paramref name="unit" /> is not supported.</exception>
        public DopplerFrequency(long value, Unit unit)
        {
            if (!Frequency.IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit");
            }

            this.m_hertz = value * ConversionFactor[unit];
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets the unsigned DopplerFrequency value of the frequency in the specified unit.
        /// An unsigned value returns the non-negative representation of a DopplerFrequency, which is useful when the direction
        /// is being indicated with an arrow.
        /// </summary>
        /// <param name="unit">A unit that identifies the measurement of the frequency.</param>
        /// <returns>A double precision, non-negative value of the frequency in the specified unit; or a <see langword="null"/> reference if the value is <see langword="null"/>.</returns>
        public double? UnsignedValue(Unit unit)
        {
            if (!this.m_hertz.HasValue)
            {
                return null;
            }

            return Math.Abs(this.m_hertz.Value) / (double)ConversionFactor[unit];
        }

        /// <summary>
        /// Gets the signed DopplerFrequency value of the frequency in the specified unit.
        /// A signed value returns both the magnitude and direction of a DopplerFrequency, which is useful when the direction
        /// is being indicated with a sign (i.e. +/-)
        /// </summary>
        /// <param name="unit">A unit that identifies the measurement of the frequency.</param>
        /// <returns>A double precision, signed value of the frequency in the specified unit; or a <see langword="null"/> reference if the value is <see langword="null"/>.</returns>
        public double? SignedValue(Unit unit)
        {
            if (!this.m_hertz.HasValue)
            {
                return null;
            }

            return this.m_hertz.Value / (double)ConversionFactor[unit];
        }

        /// <summary>
        /// Gets the direction of the Doppler Frequency.
        /// </summary>
        public DopplerDirection Direction
        {
            get
            {
                DopplerDirection dopplerDirection = DopplerDirection.Invalid;

                if (this.IsValid)
                {
                    if (this.m_hertz.Value == 0)
                    {
                        dopplerDirection = DopplerDirection.Stationary;
                    }
                    else
                    {
                        dopplerDirection = (this.m_hertz.Value < 0) ? DopplerDirection.MovingAway : DopplerDirection.ApproachingTowards;
                    }
                }

                return dopplerDirection;
            }
        }

        /// <summary>
        /// Property that indicates whether the DopplerFrequency object is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return this.m_hertz.HasValue;
            }
        }

        /// <summary>
        /// Gets the static, invalid DopplerFrequency object.
        /// </summary>
        public static DopplerFrequency InvalidValue
        {
            get
            {
                return InvalidDopplerFrequencyObject;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Provides a default hash code algorithm for a DopplerFrequency object.
        /// </summary>
        /// <returns>A 32-bit integer value to be used as the key when placing a DopplerFrequency object into a hash based collection.</returns>
        public override int GetHashCode()
        {
            return this.m_hertz.GetHashCode();
        }

        /// <summary>
        /// Always returns <see langword="null"/>. Superceeded by the overriden ToString() method
        /// that accepts a unit of measurement.
        /// </summary>
        [Obsolete("Use ToString(Unit) instead", true)]
        public new string ToString()
        {
            return null; ;
        }

        /// <summary>
        /// This method uses the <see cref="CultureInfo.InvariantCulture"/>.
        /// Therefore, there is no need to take culture into account when converting the instance value to its
        /// equivalent string representation.
        /// </summary>
        /// <param name="unit">A unit that identifies the measurement of the signed or unsigned value.</param>
        /// <returns>Gets the standard string representation of the value of this instance.</returns>
        public string ToString(Unit unit)
        {
            if (!this.IsValid)
            {
                return string.Empty;
            }

            return this.SignedValue(unit).Value.ToString("F0", CultureInfo.InvariantCulture);
        }

        #endregion

        #region IComparable members

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current
        /// instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="other">The DopplerFrequency object to be compared. </param>
        /// <returns>A <see langword="Int32"/> whose value is: is less than zero if this object is less than the other, is zero if 
        /// this object is equal to the other, and is greater than zero if this object is greater than the other.
        /// </returns>
        protected override int OnCompareTo(DopplerFrequency other)
        {
            if (null == other)
            {
                return 1;
            }

            int compareHertz;

            if (null == this.m_hertz)
            {
                if (null == other.m_hertz)
                {
                    compareHertz = 0;
                }
                else
                {
                    // Invalid is less than Valid
                    compareHertz = -1;
                }
            }
            else
            {
                if (null == other.m_hertz)
                {
                    // Valid is greater than Invalid.
                    compareHertz = 1;
                }
                else
                {
                    long hertz = this.m_hertz.Value;
                    compareHertz = hertz.CompareTo(other.m_hertz.Value);
                }
            }

            return compareHertz;
        }

        #endregion
    }
}
