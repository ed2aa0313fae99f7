namespace NORRIRA.Business
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;

    /// <summary>
    /// A GSM carrier-to-interference ratio in dB (095's BCCH C/I element names that unit Ratio). Written from its callers (089's GsmCarrierToInterference list and
    /// dictionary element bases), in the form of <see cref="GsmSignalStrength"/>; it stood nowhere.
    /// </summary>
    [Serializable]
    public sealed class GsmCarrierToInterference : BusinessEntity<GsmCarrierToInterference>, ICloneable<GsmCarrierToInterference>
    {
        private static readonly GsmCarrierToInterference InvalidCarrierToInterferenceObject = new GsmCarrierToInterference();

        private readonly double carrierToInterference;

        private readonly bool isValid;

        public GsmCarrierToInterference(double carrierToInterference, Unit unit)
        {
            if (unit != Unit.Decibel && unit != Unit.Ratio)
            {
                throw new ArgumentOutOfRangeException("unit");
            }

            this.carrierToInterference = carrierToInterference;
            this.isValid = true;
        }

        private GsmCarrierToInterference()
        {
        }

        public static GsmCarrierToInterference InvalidValue
        {
            get { return InvalidCarrierToInterferenceObject; }
        }

        public bool IsValid
        {
            get { return this.isValid; }
        }

        public GsmCarrierToInterference Clone()
        {
            return this.isValid ? new GsmCarrierToInterference(this.carrierToInterference, Unit.Decibel) : InvalidValue;
        }

        /// <summary>
        /// The ratio in <paramref name="unit"/> (dB only), or null if it is invalid.
        /// </summary>
        public double? ToDouble(Unit unit)
        {
            if (unit != Unit.Decibel && unit != Unit.Ratio)
            {
                throw new ArgumentOutOfRangeException("unit");
            }

            return this.isValid ? this.carrierToInterference : (double?)null;
        }

        public string ToString(Unit unit)
        {
            double? value = ToDouble(unit);
            return value.HasValue ? value.Value.ToString("0.#", CultureInfo.InvariantCulture) : string.Empty;
        }

        public override string ToString()
        {
            return ToString(Unit.Decibel);
        }

        public override int GetHashCode()
        {
            return this.carrierToInterference.GetHashCode() ^ this.isValid.GetHashCode();
        }

        protected override int OnCompareTo(GsmCarrierToInterference other)
        {
            if (other == null)
            {
                return 1;
            }

            return this.isValid != other.isValid ? this.isValid.CompareTo(other.isValid) : this.carrierToInterference.CompareTo(other.carrierToInterference);
        }
    }
}
