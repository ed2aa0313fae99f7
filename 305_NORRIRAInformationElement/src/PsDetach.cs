/*
 * Represents a PS detach event with no payload: its value type is NotApplicable, its text is empty
 * and its contract carries no value.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class PsDetach : Event<PsDetach, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
