/*
 * Holds an uplink sent byte count as an int and reports an invalid count as null or an empty
 * string.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class RlcBytesSentUplink : InformationElement<RlcBytesSentUplink, int>
    {
        /// <summary>
        /// A negative count fails even when the base key and unit check passes; zero bytes counts
        /// as valid.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit) || base.Value < 0)
            {
                return false;
            }
            return true;
        }
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }
            return new int?(this.Value);
        }
        /// <summary>
        /// Invariant-culture formatting turns 2048 into "2048" regardless of the current locale.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }
            int value = this.Value;
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
