using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class RlcBlockErrorRateUplink : InformationElement<RlcBlockErrorRateUplink, PercentageValue>
    {
        /// <summary>
        /// Invalid elements yield null instead of a number, so a missing value is never read as
        /// zero.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return this.Value.ToDouble(unit);
        }
        /// <summary>
        /// Likewise, invalid elements give empty text.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(unit);
            }
            return string.Empty;
        }
    }
}
