/*
 * Wraps a PercentageValue and converts it to a double or string in the requested unit once IsValid
 * accepts the key and unit.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschInitialBlockErrorRate : InformationElement<EpsPuschInitialBlockErrorRate, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToDouble(unit);
            }
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToString(unit);
            }
            return string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The contract always asks for percent with key int.MaxValue, so it carries null
            // whenever IsValid rejects that pair.
            return new InformationElementContract<double?>(this, () => ToDouble(int.MaxValue, Unit.Percent));
        }
    }
}
