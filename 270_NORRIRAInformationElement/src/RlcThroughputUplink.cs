using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class RlcThroughputUplink : InformationElement<RlcThroughputUplink, Throughput>
    {
        /// <summary>
        /// Stops at the base check first, so the Throughput's own flag is read only for a key and
        /// unit the base accepts.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;
            }
            return this.Value.IsValid;
        }
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return this.Value.ToString(unit);
        }
    }
}
