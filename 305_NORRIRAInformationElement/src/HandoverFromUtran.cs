/*
 * Event without a value marking a handover from UTRAN; its text is empty and its contract holds
 * only the event itself.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class HandoverFromUtran : Event<HandoverFromUtran, NotApplicable>
    {
        public override string ToString()
        {
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // With no payload to serialize, the contract is built from the event alone.
            return new NoValueEventContract(this);
        }
    }
}
