/*
 * Wraps an integer count as an information element. It returns the count as a nullable int or as
 * invariant-culture text, and both are gated by IsValid.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsMacPduTotalRetransmissionErrorCount : InformationElement<TdscdmaHsMacPduTotalRetransmissionErrorCount, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
                return Value;

            // Reached only when IsValid fails for this key and unit.
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;

            // Invariant culture keeps the output independent of the current thread culture.
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
