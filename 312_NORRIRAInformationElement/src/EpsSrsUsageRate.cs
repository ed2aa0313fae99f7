/*
 * Wraps a PercentageValue as an information element, passing unit conversion and formatting to
 * that value once IsValid accepts the key and unit.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsSrsUsageRate
        : InformationElement<EpsSrsUsageRate, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // The PercentageValue converts itself to the requested unit.
            return this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value.ToString(unit);
        }
    }
}
