using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.Business.Properties;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    [Serializable]
    [Surrogate(typeof(FrequencySurrogate))]
    public sealed partial class Frequency : BusinessEntity<Frequency>, ICloneable<Frequency>
    {
        private static readonly HashSet<Unit> SupportedUnits = new HashSet<Unit>
        {
            Unit.Hertz
            , Unit.Kilohertz
            , Unit.Megahertz
            , Unit.Gigahertz
            , Unit.Terahertz
            , Unit.WaveDivisionMultiplexingChannelNumber
        };

        /// <summary>
        /// Filled in the static constructor. IsSupportedUnit checks SupportedUnits, not this table,
        /// so each supported unit needs an entry here or the lookups throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Unit, long> ConversionFactor = new Dictionary<Unit, long>();

        private long hertz;

        static Frequency()
        {
            ConversionFactor.Add(Unit.Hertz, 1);
            ConversionFactor.Add(Unit.Kilohertz, 1000);
            ConversionFactor.Add(Unit.Megahertz, 1000000);
            ConversionFactor.Add(Unit.Gigahertz, 1000000000);
            ConversionFactor.Add(Unit.Terahertz, 1000000000000);
            // The default unit of 089's EPS and UTRAN frequency descriptors, whose range they give in megahertz.
            ConversionFactor.Add(Unit.WaveDivisionMultiplexingChannelNumber, 1000000);
        }

        public Frequency Clone()
        {
            return new Frequency(this);
        }

        [Browsable(false)]
        public Frequency()
        {
            // The parameterless constructor produces the invalid value, and InvalidValue relies on
            // it.
            hertz = -1;
        }

        public Frequency(long hertz)
        {
            if (!IsWithinRange(hertz))
                throw new ArgumentOutOfRangeException("hertz", Resources.NegativeFrequenciesAreNotAllowed);
            this.hertz = hertz;
        }

        public Frequency(long value, Unit unit)
        {
            if (!IsWithinRange(value))
                throw new ArgumentOutOfRangeException("value", Resources.NegativeFrequenciesAreNotAllowed);
            if (!IsSupportedUnit(unit))
                throw new ArgumentOutOfRangeException("unit");

            hertz = value * ConversionFactor[unit];
        }

        public Frequency(double value, Unit unit)
        {
            if (!IsWithinRange(value))
                throw new ArgumentOutOfRangeException("value", Resources.NegativeFrequenciesAreNotAllowed);
            if (!IsSupportedUnit(unit))
                throw new ArgumentOutOfRangeException("unit");

            // The product is truncated toward zero, e.g. 2.5 gigahertz gives 2500000000 hertz and
            // 1.0000005 hertz gives 1.
            hertz = (long)(value * ConversionFactor[unit]);
        }

        public long? Hertz
        {
            get { return IsValid ? hertz : (long?)null; }
            // Null stores -1, which makes the instance invalid; a negative value does the same,
            // since no range check runs here.
            set { hertz = value.HasValue ? value.Value : -1; }
        }

        [XmlIgnore]
        public double? Kilohertz
        {
            get { return ToDouble(Unit.Kilohertz); }
            set { hertz = value.HasValue ? (long)(value.Value * ConversionFactor[Unit.Kilohertz]) : -1; }
        }

        [XmlIgnore]
        public double? Megahertz
        {
            get { return ToDouble(Unit.Megahertz); }
            set { hertz = value.HasValue ? (long)(value.Value * ConversionFactor[Unit.Megahertz]) : -1; }
        }

        [XmlIgnore]
        public double? Gigahertz
        {
            get { return ToDouble(Unit.Gigahertz); }
            set { hertz = value.HasValue ? (long)(value.Value * ConversionFactor[Unit.Gigahertz]) : -1; }
        }

        [XmlIgnore]
        public double? Terahertz
        {
            get { return ToDouble(Unit.Terahertz); }
            set { hertz = value.HasValue ? (long)(value.Value * ConversionFactor[Unit.Terahertz]) : -1; }
        }

        public override string ToString()
        {
            // Nullable ToString yields an empty string when the frequency is invalid, otherwise
            // the hertz digits.
            return Hertz.ToString();
        }

        public string ToString(Unit unit)
        {
            if (!IsSupportedUnit(unit))
                throw new ArgumentOutOfRangeException("unit");

            double? result = ToDouble(unit);
            // Fixed two decimals in the invariant culture, e.g. 1850200000 hertz in Megahertz
            // gives "1850.20".
            return result.HasValue ? result.Value.ToString("f2", CultureInfo.InvariantCulture) : string.Empty;
        }

        public double? ToDouble(Unit unit)
        {
            if (!IsSupportedUnit(unit))
                throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, Resources.UnsupportedFrequencyUnit, ExtendsUnit.Name(unit)));

            return IsValid ? hertz / (double)ConversionFactor[unit] : (double?)null;
        }

        public override int GetHashCode()
        {
            return hertz.GetHashCode();
        }

        public static bool IsSupportedUnit(Unit unit)
        {
            return SupportedUnits.Contains(unit);
        }

        public bool IsValid
        {
            get
            {
                return IsWithinRange(hertz);
            }
        }

        public static Frequency InvalidValue
        {
            // Returns a fresh instance on each call, so changing one through the setters does not
            // affect other invalid values.
            get {  return new Frequency(); }
        }

        protected override int OnCompareTo(Frequency other)
        {
            if (other == null)
                return 1;
            // Raw hertz is compared, so an invalid value, stored as a negative number, sorts
            // before every valid frequency.
            return hertz.CompareTo(other.hertz);
        }

        private Frequency(Frequency source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            hertz = source.hertz;
        }

        private static bool IsWithinRange(long? hertz)
        {
            // A lifted comparison with null is false, so null fails the check before HasValue is
            // reached.
            return hertz >= 0 && hertz.HasValue;
        }

        private static bool IsWithinRange(double? hertz)
        {
            return hertz >= 0 && hertz.HasValue;
        }
    }
}
