namespace NORRIRA.Business
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents the Scrambling Code of a Download&amp;Cfg 2.1 entity.
    /// </summary>
    [Serializable]
    public sealed class ScramblingCode : BusinessEntity<ScramblingCode>, ICloneable<ScramblingCode>
    {
        #region single instance

        /// <summary>
        /// Represents an instance of an invalid ScramblingCode object.
        /// </summary>
        private static readonly ScramblingCode invalidScramblingCodeObject = new ScramblingCode();

        #endregion

        #region private constants

        /// <summary>
        /// Represents the lower bound value of valid scrambling codes, in valid decimal values.
        /// </summary>
        private const int MinimumValidScramblingCode = 0;

        /// <summary>
        /// Represents the upper bound value of valid scrambling codes, in valid decimal values.
        /// </summary>
        private const int MaximumValidScramblingCode = 0x1FF;

        #endregion

        #region private members

        /// <summary>
        /// scramblingCode represents the carrier's scrambling code in base 10.
        /// </summary>
        private readonly short? scramblingCode;

        #endregion

        #region ICloneable<ScramblingCode> Members

        /// <summary>
        /// Creates a new ScramblingCode object that is a copy of the current instance.
        /// </summary>
        /// <returns>Returns a copy of the current ScramblingCode.</returns>
        public ScramblingCode Clone()
        {
            return new ScramblingCode(this);
        }

        #endregion

        #region ctors

        /// <summary>
        /// Initializes a new, invalid instance of the ScramblingCode class.
        /// </summary>
        private ScramblingCode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ScramblingCode class.
        /// </summary>
        /// <param name="source">A reference to the ScramblingCode object to copy from.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="source" /> is <see langword="null" />.</exception>
        private ScramblingCode(ScramblingCode source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            this.scramblingCode = source.scramblingCode;
        }

        /// <summary>
        /// Initializes a new instance of the ScramblingCode class.
        /// </summary>
        /// <param name="sc">The value of the scrambling code.</param>
        /// <param name="divideBy16">DivideBy16 is used if the scrambling code from Download&amp;Cfg is increased by a factor of 16. For example, QCDM DownloadAndCfgEcio::Cell::ScramblingCode is 16 times greater than what DplStd specified spec requires.</param>
        public ScramblingCode(short sc, bool divideBy16 = false)
        {
            if (divideBy16)
            {
                sc /= 16;
            }

            if (ScramblingCode.IsWithinRange(sc))
            {
                this.scramblingCode = sc;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Returns the carrier's scrambling code in base 10.
        /// </summary>
        /// <returns>The carrier's scrambling code in base 10. Or <see langword="null" /> if the scrambling code is invalid.</returns>
        public short? ToInt16()
        {
            return this.scramblingCode;
        }

        #endregion

        #region public properties

        /// <summary>
        /// Property that indicates whether the scrambling code object is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return this.scramblingCode != null;
            }
        }

        /// <summary>
        /// Returns the minimum allowable scrambling code.
        /// </summary>
        public static short MinScramblingCode
        {
            get
            {
                return (short)MinimumValidScramblingCode;
            }
        }

        /// <summary>
        /// Returns the minimum allowable scrambling code as a ScramblingCode object.
        /// </summary>
        public static ScramblingCode MinValue
        {
            get
            {
                return new ScramblingCode(MinScramblingCode);
            }
        }

        /// <summary>
        /// Returns the maximum allowable scrambling code.
        /// </summary>
        public static short MaxScramblingCode
        {
            get
            {
                return (short)MaximumValidScramblingCode;
            }
        }

        /// <summary>
        /// Returns the maximum allowable scrambling code as a ScramblingCode object.
        /// </summary>
        public static ScramblingCode MaxValue
        {
            get
            {
                return new ScramblingCode(MaxScramblingCode);
            }
        }

        /// <summary>
        /// Gets the static, invalid ScramblingCode object.
        /// </summary>
        public static ScramblingCode InvalidValue
        {
            get
            {
                return invalidScramblingCodeObject;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Provides a default hash code algorithm for a ScramblingCode object.
        /// </summary>
        /// <returns>A 32-bit integer value to be used as the key when placing a ScramblingCode object into a hash based collection.</returns>
        public override int GetHashCode()
        {
            return this.scramblingCode.GetHashCode();
        }

        /// <summary>
        /// Converts the value of the ScramblingCode to its equivalent string representation.
        /// <para>This method uses the <see cref="CultureInfo.InvariantCulture"/>.</para>
        /// </summary>
        /// <returns>The string representation of the integer value of the scrambling code, or <see cref="string.Empty"/> if
        /// this instance is invalid.</returns>
        public override string ToString()
        {
            if (this.scramblingCode.HasValue)
            {
                return this.scramblingCode.Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        #endregion

        #region IComparable members

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current
        /// instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="other">The ScramblingCode object to be compared. </param>
        /// <returns>A <see langword="Int32"/> whose value is: is less than zero if this object is less than the other, is zero if 
        /// this object is equal to the other, and is greater than zero if this object is greater than the other.
        /// </returns>
        protected override int OnCompareTo(ScramblingCode other)
        {
            if (null == other)
            {
                return 1;
            }

            int compareValue;

            if (null == this.scramblingCode)
            {
                if (null == other.scramblingCode)
                {
                    compareValue = 0;
                }
                else
                {
                    // Null is less than non-null.
                    compareValue = -1;
                }
            }
            else
            {
                compareValue = (null == other.scramblingCode) ? 1 : this.scramblingCode.Value.CompareTo(other.scramblingCode.Value);
            }

            return compareValue;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Determines whether the specified scrambling code value is within 
        /// the valid range for a scrambling code as defined by the <see cref="MinimumValidScramblingCode"/>
        /// and <see cref="MaximumValidScramblingCode"/> values.
        /// </summary>
        /// <param name="sc">The scrambling code value in base 10.</param>
        /// <returns>A boolean value indicating either true if <paramref name="sc" /> is
        /// within the valid range; or false otherwise</returns>
        private static bool IsWithinRange(short sc)
        {
            return (sc >= MinScramblingCode) && (sc <= MaxScramblingCode);
        }

        #endregion
    }
}
