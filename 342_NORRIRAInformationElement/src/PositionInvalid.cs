/*
 * Position-invalid event with no payload. Its text form is empty, and it converts to a
 * NoValueEventContract carrying only the event itself.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class PositionInvalid : Event<PositionInvalid, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
