/*
 * Wraps a CellBarredBehavior value and treats Invalid as not valid. It converts the value to an
 * integer, to text through StringValue, and to an integer contract for exchange.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaServingCellBarred : InformationElement<TdscdmaServingCellBarred, CellBarredBehavior>
    {
        public override bool IsValid(int key, Unit unit)
        {
            // Both checks must pass, so an element that the base accepts but that holds Invalid
            // still counts as not valid.
            return base.IsValid(key, unit) && Value != CellBarredBehavior.Invalid;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.StringValue() : string.Empty;
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The delegate reads the value when called and casts it to int, and the descriptor's
            // FromContract expects exactly this contract type.
            return new InformationElementContract<int>(this, () => (int)this.Value);
        }
    }
}
