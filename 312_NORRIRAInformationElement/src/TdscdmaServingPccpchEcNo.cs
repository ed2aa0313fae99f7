/*
 * Wraps an EcNo reading as an information element whose conversions check validity first, so
 * callers get null or an empty string instead of a converted invalid reading. The contract form
 * always carries the value in dB.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaServingPccpchEcNo : InformationElement<TdscdmaServingPccpchEcNo, EcNo> 
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }

        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && Value.IsValid;
        }

        /// <summary>
        /// The delegate ignores any caller unit and converts in dB, the only unit the descriptor
        /// registers.
        /// </summary>
        protected override InformationElementContract ToContract() 
        {
            return new InformationElementContract<double?>(
                this, 
                () => Value.ToDouble(Unit.dB));
        }
    }
}
