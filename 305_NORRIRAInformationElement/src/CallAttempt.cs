/*
 * Wraps a call-attempt information value as an exported event, passing each exported property
 * straight through from Value and converting back to a contract through Value.Data. CallDirection
 * is the one property with logic: it prefers a stored direction and otherwise works one out from
 * the EMM service type. CallAttemptDescriptor builds instances from a ComplexEventContract, and
 * ToContract hands this event to the data's own conversion.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.InformationElement
{
    public sealed partial class CallAttempt : Event<CallAttempt, CallAttemptInformation>, ICallDomainEvent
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
        /// Gets CallDirection
        /// </summary>
        [ExportedProperty]
        public CallDirection? CallDirection
        {
            // Never returns null. A stored direction wins; otherwise MoServiceRequest and
            // MoDataServiceRequest map to Originated, MtServicepaging maps to Terminated, and any
            // other or missing service type gives Unknown. For example, with no stored direction
            // and MoDataServiceRequest, the result is Originated.
            get
            {
                if (this.Value.CallDirection != null)
                    return this.Value.CallDirection;
                if (this.Value.EmmServiceType != null && this.Value.EmmServiceType.Value == EmmServiceTypeValue.MoServiceRequest)
                    return Business.CallDirection.Originated;
                if (this.Value.EmmServiceType != null && this.Value.EmmServiceType.Value == EmmServiceTypeValue.MoDataServiceRequest)
                    return Business.CallDirection.Originated;
                if(this.Value.EmmServiceType != null && this.Value.EmmServiceType.Value == EmmServiceTypeValue.MtServicepaging)
                    return Business.CallDirection.Terminated;
                return Business.CallDirection.Unknown;
            }
        }
        
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}
