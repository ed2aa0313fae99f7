/*
 * Wraps call-blocked information as an exported event. Every exported property reads straight from
 * Value, covering the block type, duration, the CC, EMM and GSM RR cause values, and the call
 * domain, index and direction. ToContract hands this event to Value.Data for conversion, and
 * CallBlockedDescriptor builds instances from a ComplexEventContract.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.InformationElement
{
    public sealed partial class CallBlocked : Event<CallBlocked, CallBlockedInformation>, ICallDomainEvent
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }
        /// <summary>
        /// Gets BlockType
        /// </summary>
        [ExportedProperty]
        public CallBlockedType BlockType
        {
            get { return this.Value.BlockType; }
        }

        /// <summary>
        /// Gets CcCause
        /// </summary>
        [ExportedProperty]
        public CcCauseValue? CcCause
        {
            // The three cause properties are nullable and read independently, so a blocked event
            // can carry any mix of CC, EMM and RR causes, including none.
            get { return this.Value.CcCause; }
        }

        /// <summary>
        /// Gets Duration
        /// </summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return this.Value.Duration; }
        } 

        /// <summary>
        /// Gets EmmCause
        /// </summary>
        [ExportedProperty]
        public EmmCauseValue? EmmCause
        {
            get { return this.Value.EmmCause; }
        }

        /// <summary>
        /// Gets RrCause
        /// </summary>
        [ExportedProperty]
        public GsmRrCauseValue? RrCause
        {
            get { return this.Value.RrCause; }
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
            // Returns the stored direction as it is, so the result can be null. Unlike
            // CallAttempt.CallDirection, no value is worked out from the EMM service type and
            // Unknown is never put in its place.
            get { return this.Value.CallDirection; }
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}
