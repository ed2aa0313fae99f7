/*
 * Defines an event that carries no value (NotApplicable). Its text form is empty, and it
 * serializes to a NoValueEventContract that holds only what the base event supplies.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class RoveInToGan : Event<RoveInToGan, NotApplicable>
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
