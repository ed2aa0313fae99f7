/*
 * Exposes a byte-valued mean that counts as valid only within 0 to 31 after the base check, and
 * returns it as an integer or invariant-culture text.
 */
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EgprsBitErrorProbabilityMean : InformationElement<EgprsBitErrorProbabilityMean, byte>
    {
        public override bool IsValid(int key, DataModel.Unit unit)
        {
            // For example, 31 passes and 32 fails, so ToInt32 returns null for 32.
            if (!base.IsValid(key, unit)
                || (Value < 0 || Value > 31))
                return false;
            return true;
        }

        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            // Uses the keyed IsValid overload, so the 0 to 31 range check applies here.
            return IsValid(key, unit) ? (int?)Value : null;
        }

        public override string ToString(int key, DataModel.Unit unit)
        {
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
