/*
 * Wraps a block error rate held as a percentage value and converts it to a number or to text in
 * the requested unit. It returns null or an empty string when IsValid rejects the key and unit,
 * and it also builds the contract form of the element.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPuschBlockErrorRate : InformationElement<EpsPuschBlockErrorRate, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;
            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return String.Empty;
            return Value.ToString(unit);
        }
          
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () =>
                {
                    // The contract always carries the rate in percent, queried with Int32.MaxValue
                    // as the key; the lambda computes the value whenever the contract calls it,
                    // not here.
                    var result = ToDouble(Int32.MaxValue, Unit.Percent);
                    return result;
                });
        }
    }
}
