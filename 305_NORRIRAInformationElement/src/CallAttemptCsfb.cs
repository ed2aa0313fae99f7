/*
 * Wraps a call-attempt information value as the CSFB variant of the call-attempt event, passing
 * the EMM service type, call domain and call index straight through from Value. Unlike CallAttempt
 * it has no CallDirection property, so no direction is worked out from the service type.
 * CallAttemptCsfbDescriptor builds it from a ComplexEventContract.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.InformationElement
{
    public sealed partial class CallAttemptCsfb : Event<CallAttemptCsfb, CallAttemptInformation>, ICallDomainEvent
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }
        /// <summary>
        /// Gets EmmServiceType
        /// </summary>
        [ExportedProperty]
        public EmmServiceTypeValue? EmmServiceType
        {
            get { return this.Value.EmmServiceType; }
        }

        /// <summary>
        /// Gets CallDomain
        /// </summary>
        [ExportedProperty]
        public CallDomainValue? CallDomain
        {
            get { return this.Value.CallDomain; }
        }

        /// <summary>
        /// Gets CallIndex
        /// </summary>
        [ExportedProperty]
        public int CallIndex
        {
            get { return this.Value.CallIndex; }
        }
         
        /// <summary>
        /// Passes this event itself to the data's conversion, so the contract is built from this
        /// event instance.
        /// </summary>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}
