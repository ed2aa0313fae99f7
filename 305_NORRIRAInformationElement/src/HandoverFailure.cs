/*
 * Handover failure event whose payload is a HandoverFailureInformation; it exposes the failure
 * reason and builds its contract through the payload's data.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class HandoverFailure : Event<HandoverFailure, HandoverFailureInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Read from Value.Reason on each access; nothing is cached.
        /// </summary>
        [ExportedProperty]
        public HandoverFailureReason Reason { get { return this.Value.Reason; } }

        /// <summary>
        /// HandoverFailureDescriptor casts contracts read back to ComplexEventContract, so the
        /// contract built here has to be of that type.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

}
