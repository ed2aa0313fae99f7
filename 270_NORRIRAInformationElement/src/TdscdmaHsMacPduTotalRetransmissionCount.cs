/*
 * Wraps an integer count as an information element. It returns the count as a nullable int or as
 * invariant-culture text, and both are gated by IsValid for the key and unit.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsMacPduTotalRetransmissionCount : InformationElement<TdscdmaHsMacPduTotalRetransmissionCount, int>
    {
        #region Public Methods

        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid key and unit pair gives null instead of the stored count.
            if (!IsValid(key, unit))
                return null;

            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;

            // Invariant culture keeps the text independent of the current thread culture.
            return Value.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
