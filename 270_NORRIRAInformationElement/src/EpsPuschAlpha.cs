/*
 * Holds the alpha value as a double and offers it as a nullable double, a short invariant-culture
 * string, or a double? contract.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschAlpha : InformationElement<EpsPuschAlpha, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // Null when IsValid rejects the key and unit.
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
            // The "0.#" format keeps at most one decimal, so 0.84 becomes "0.8" and 1.0 becomes
            // "1".
            return value.ToString("0.#", CultureInfo.InvariantCulture);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () => Value);
        }
    }
}
