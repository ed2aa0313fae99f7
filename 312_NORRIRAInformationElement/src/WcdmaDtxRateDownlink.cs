/*
 * Wraps a PercentageValue as an information element. Numeric and text output require both the base
 * validity and the percentage's own validity; otherwise they return null or an empty string. The
 * contract always carries the value converted to percent, whatever unit a caller uses.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaDtxRateDownlink : InformationElement<WcdmaDtxRateDownlink, PercentageValue> 
    {
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && Value.IsValid;
        }

        /// <summary>
        /// Converts in the caller's unit through PercentageValue, unlike the contract delegate
        /// below, which fixes Unit.Percent.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }

        protected override InformationElementContract ToContract() 
        {
            return new InformationElementContract<double?>(
                this, () => Value.ToDouble(Unit.Percent));
        }
    }
}
