/*
 * Information element carrying a serving-cell name as a string; both text output and the contract
 * expose the raw Value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class UtranServingCellName : InformationElement<UtranServingCellName, string>
    {
        public override string ToString(int key, Unit unit)
        {
            // An element that fails IsValid for the key and unit yields an empty string instead of
            // its value.
            return IsValid(key, unit) ? Value : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<string>(this, () => Value);
        }
    }
}
