// Written: the GSM MS transmit power that the refinement composers make from a frequency band and a power control
// level (new GsmTxPower(band, level), IsValid()) and that 312's MsPowerControlLevel elements hold (ToInt32(unit),
// ToString(unit)); it stood nowhere. The level maps to dBm by the MS power control level tables of 3GPP TS 45.005
// (GSM 400/700/850/900, DCS 1800, PCS 1900), the band being told by its uplink frequencies.
// Guess: both units the elements' descriptors name (Raw and dBm, each with the range 0..39) read the power in dBm.
namespace NORRIRA.Business
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents the transmit power of a GSM mobile station, given by its power control level in a frequency band.
    /// </summary>
    [Serializable]
    public sealed class GsmTxPower : BusinessEntity<GsmTxPower>, ICloneable<GsmTxPower>
    {
        /// <summary>
        /// The highest power control level.
        /// </summary>
        public const byte MaxPowerControlLevel = 31;

        private readonly int? powerDbm;

        private readonly byte powerControlLevel;

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmTxPower"/> class.
        /// </summary>
        /// <param name="band">The band the mobile transmits in; without one the power is not valid.</param>
        /// <param name="powerControlLevel">The power control level, 0 to 31.</param>
        public GsmTxPower(PairedBand band, byte powerControlLevel)
        {
            this.powerControlLevel = powerControlLevel;
            this.powerDbm = ToDbm(band, powerControlLevel);
        }

        private GsmTxPower(GsmTxPower source)
        {
            this.powerControlLevel = source.powerControlLevel;
            this.powerDbm = source.powerDbm;
        }

        /// <summary>
        /// Gets the power control level.
        /// </summary>
        public byte PowerControlLevel
        {
            get { return powerControlLevel; }
        }

        /// <summary>
        /// Returns whether the level gives a power in the band.
        /// </summary>
        public bool IsValid()
        {
            return powerDbm.HasValue;
        }

        /// <summary>
        /// Returns the power in the unit, or null where it is not valid or the unit is not supported.
        /// </summary>
        public int? ToInt32(Unit unit)
        {
            return IsSupportedUnit(unit) ? powerDbm : null;
        }

        /// <summary>
        /// Returns the power in the unit.
        /// </summary>
        public double? ToDouble(Unit unit)
        {
            var value = ToInt32(unit);
            return value.HasValue ? (double?)value.Value : null;
        }

        /// <summary>
        /// Returns the power in the unit as text, empty where it has none.
        /// </summary>
        public string ToString(Unit unit)
        {
            var value = ToInt32(unit);
            return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public override string ToString()
        {
            return ToString(Unit.Dbm);
        }

        public GsmTxPower Clone()
        {
            return new GsmTxPower(this);
        }

        public override int GetHashCode()
        {
            return powerDbm.GetHashCode();
        }

        protected override int OnCompareTo(GsmTxPower other)
        {
            if (powerDbm.HasValue && other.powerDbm.HasValue)
            {
                return powerDbm.Value.CompareTo(other.powerDbm.Value);
            }

            return powerDbm.HasValue.CompareTo(other.powerDbm.HasValue);
        }

        private static bool IsSupportedUnit(Unit unit)
        {
            return unit == Unit.Dbm || unit == Unit.Raw;
        }

        private static int? ToDbm(PairedBand band, byte level)
        {
            if (band == null || level > MaxPowerControlLevel || band.UplinkFrequencyRange == null || band.UplinkFrequencyRange.Min == null)
            {
                return null;
            }

            double? uplinkMegahertz = band.UplinkFrequencyRange.Min.Megahertz;
            if (!uplinkMegahertz.HasValue)
            {
                return null;
            }

            if (uplinkMegahertz.Value < 1000)
            {
                // GSM 400, 700, 850 and 900: levels 0 to 2 give 39 dBm, then 2 dB less per level down to 5 dBm.
                return level <= 2 ? 39 : Math.Max(5, 43 - 2 * level);
            }

            if (uplinkMegahertz.Value < 1800)
            {
                // DCS 1800: 29, 30 and 31 give 36, 34 and 32 dBm; 0 gives 30 dBm, then 2 dB less per level down to 0.
                return level >= 29 ? 36 - 2 * (level - 29) : Math.Max(0, 30 - 2 * level);
            }

            // PCS 1900: 30 and 31 give 33 and 32 dBm; 22 to 29 are reserved; 0 gives 30 dBm, then 2 dB less down to 0.
            if (level >= 30)
            {
                return level == 30 ? 33 : 32;
            }

            return level >= 22 ? (int?)null : Math.Max(0, 30 - 2 * level);
        }
    }
}
