/*
 * Event wrapping HandoverFailureInformation. It exposes the failure Reason, takes its text form
 * from the wrapped information, and passes serialization on to the wrapped data.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class RoveInToGanFailure : Event<RoveInToGanFailure, HandoverFailureInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        public HandoverFailureReason Reason
        {
            get { return Value.Reason; }
        }

        protected override InformationElementContract ToContract()
        {
            // The result must be a ComplexEventContract, because RoveInToGanFailureDescriptor
            // casts it back to that type.
            return Value.Data.ToContract(this);
        }
    }
}
