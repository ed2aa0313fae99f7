/*
 * Holds an attach failure ratio as a PercentageValue and turns it into a number or text for a
 * given key and unit. Both conversions return nothing usable unless IsValid accepts the key and
 * unit.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public sealed partial class AttachFailureRatio : InformationElement<AttachFailureRatio, PercentageValue>
    {
        /// <summary>
        /// Returns null rather than a number when IsValid rejects the key or unit, so callers can
        /// tell a missing value from a zero ratio.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }
    }
}
