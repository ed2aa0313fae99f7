/*
 * Exposes a received transport block count held as an int, returning it as a nullable int, an
 * invariant-culture string, or a contract that reads it through ToInt32 when evaluated.
 */
#region Using Directives

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPmchReceivedTransportBlocks : InformationElement<EpsPmchReceivedTransportBlocks, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // When IsValid rejects the key and unit, callers get null instead of the stored count.
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            var value = Value;
            // Invariant culture keeps the text the same on every machine, e.g. 42 gives "42".
            return value.ToString(CultureInfo.InvariantCulture);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The lambda defers the read, so the contract calls the parameterless ToInt32 overload
            // each time it evaluates.
            return new InformationElementContract<int?>(this, () => ToInt32());
        }
    }
}
