/*
 * Holds a downlink throughput percentage in a byte and limits valid values to 0 through 100.
 * Invalid values are reported as null or an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class RlcThroughputDownlinkPercent : InformationElement<RlcThroughputDownlinkPercent, byte>
    {
        /// <summary>
        /// A byte already excludes negatives, so only the upper bound needs a check: 100 passes,
        /// while 150 fails.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && this.Value <= 100;
        }
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }
            // Widens the byte to int, so a stored 75 is returned as 75.
            return new int?((int)this.Value);
        }
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }
            byte value = this.Value;
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
