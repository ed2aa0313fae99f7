/*
 * Holds the nominal value as an int and offers it as a nullable int, an invariant-culture string,
 * or an int? contract.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschP0Nominal : InformationElement<EpsPuschP0Nominal, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // An IsValid failure yields null rather than the stored value.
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
            // Invariant culture keeps negative values formatted the same everywhere, e.g. -96
            // gives "-96".
            return value.ToString(CultureInfo.InvariantCulture);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The contract reads Value lazily and skips the IsValid check.
            return new Refinement.Contract.InformationElementContract<int?>(this, () => Value);
        }
    }
}
