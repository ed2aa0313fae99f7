/*
 * Represents a mobile country code as an immutable, nullable short that accepts values 0 to 999,
 * where null marks an invalid code. The public constructor stores a value only when it is in
 * range, and a private parameterless constructor builds the single shared invalid instance. Cached
 * instances for Sweden and Japan are created lazily behind double-checked locks. Formatting
 * returns an empty string for invalid codes, and comparison puts invalid codes before every valid
 * one.
 */
using System;
using System.Globalization;

namespace NORRIRA.Business
{
    [Serializable]
    public sealed class MobileCountryCode : BusinessEntity<MobileCountryCode>, NORRIRA.DataModel.ICloneable<MobileCountryCode>
    {
        private const int MinCode = 0;
        private const int MaxCode = 999;
        private const int SwedenCode = 240;
        private const int JapanCode = 441;

        #region methods
        public MobileCountryCode Clone()
        {
            return new MobileCountryCode(this);
        }

        /// <summary>
        /// Values below 0 or above 999 do not throw. They produce an invalid instance, so callers
        /// should check IsValid.
        /// </summary>
        public MobileCountryCode(int galsaren)
        {
            if (IsWithinRange(galsaren))
            {
                this.galsaren = (short)galsaren;
            }
        }

        public short? ToInt16()
        {
            return this.galsaren;
        }

        public bool IsValid
        {
            get
            {
                return null != this.galsaren;
            }
        }

        public static MobileCountryCode MinValue
        {
            get
            {
                return new MobileCountryCode(MinCode);
            }
        }

        public static MobileCountryCode MaxValue
        {
            get
            {
                return new MobileCountryCode(MaxCode);
            }
        }

        public static MobileCountryCode InvalidValue
        {
            get
            {
                return InvalidMobileCountryCodeObject;
            }
        }

        /// <summary>
        /// Double-checked locking: the unlocked check skips the lock once the instance exists, and
        /// the second check inside the lock stops two threads from both creating one. The volatile
        /// field lets readers see the fully built instance.
        /// </summary>
        public static MobileCountryCode Japan
        {
            get
            {
                if (null == mobileCountryCodeForJapan)
                {
                    lock (JapanLock)
                    {
                        if (null == mobileCountryCodeForJapan)
                        {
                            mobileCountryCodeForJapan = new MobileCountryCode(JapanCode);
                        }
                    }
                }

                return mobileCountryCodeForJapan;
            }
        }

        /// <summary>
        /// Uses the same double-checked pattern as Japan, with its own lock and field.
        /// </summary>
        public static MobileCountryCode Sweden
        {
            get
            {
                if (null == mobileCountryCodeForSweden)
                {
                    lock (SwedenLock)
                    {
                        if (null == mobileCountryCodeForSweden)
                        {
                            mobileCountryCodeForSweden = new MobileCountryCode(SwedenCode);
                        }
                    }
                }

                return mobileCountryCodeForSweden;
            }
        }

        public override int GetHashCode()
        {
            return this.galsaren.GetHashCode();
        }

        /// <summary>
        /// Pads with leading zeros to three digits, for example 1 becomes "001" and 42 becomes
        /// "042". The range check keeps valid values at three digits or fewer.
        /// </summary>
        public string ToStringWithThreeDigits()
        {
            if(!IsValid)
            {
                return string.Empty;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0:000}", this.galsaren.Value);
        }

        public override string ToString()
        {
            if (!IsValid)
            {
                return string.Empty;
            }

            return this.galsaren.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion

        #region IComparable<MobileCountryCode>
        /// <summary>
        /// A null other counts as smaller than anything. Two invalid codes compare equal, and an
        /// invalid code sorts before any valid code.
        /// </summary>
        protected override int OnCompareTo(MobileCountryCode other)
        {
            if (null == other)
            {
                return 1;
            }
            else if (null == this.galsaren)
            {
                if (null == other.galsaren)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (null == other.galsaren)
            {
                return 1;
            }
            else
            {
                return this.galsaren.Value.CompareTo(other.galsaren.Value);
            }
        }
        #endregion

        #region construction
        private MobileCountryCode()
        {
        }

        /// <summary>
        /// Used only by Clone. It copies the nullable value, so a clone of an invalid code stays
        /// invalid.
        /// </summary>
        private MobileCountryCode(MobileCountryCode source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }
            else
            {
                this.galsaren = source.galsaren;
            }
        }

        #region helper#
        private static bool IsWithinRange(int galsaren)
        {
            if (galsaren < 0)
            {
                return false;
            }
            return galsaren <= MaxCode;
        }
        #endregion

        #region immutable fields
        /// <summary>
        /// Null means invalid. It is set only in the constructors.
        /// </summary>
        private readonly short? galsaren;
        #endregion
        #region static fields
        private static readonly MobileCountryCode InvalidMobileCountryCodeObject;
        private static volatile MobileCountryCode mobileCountryCodeForSweden;
        private static readonly object SwedenLock;
        private static volatile MobileCountryCode mobileCountryCodeForJapan;
        private static readonly object JapanLock;
        #endregion
        /// <summary>
        /// The lock objects must exist before the Japan or Sweden getters run. A static constructor
        /// runs before any static member is first accessed, which guarantees this.
        /// </summary>
        static MobileCountryCode()
        {
            InvalidMobileCountryCodeObject = new MobileCountryCode();
            JapanLock = new object();
            SwedenLock = new object();
        }
        #endregion
    }
}
