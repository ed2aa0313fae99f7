/*
 * Event recording that an HTTP data transfer was cut off, wrapping a received trigger and session
 * identity; its exported properties, ToString and ToContract all delegate to that value.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HttpDataTransferCutoff : Event<HttpDataTransferCutoff, ReceivedTriggerAndSessionIdentity>
    {
        [ExportedProperty]
        public ReceivedTrigger ReceivedTrigger
        {
            // The trigger that was received when the transfer was cut off.
            get { return base.Value.ReceivedTrigger; }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return base.Value.SessionIdentity; }
        }
        
        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get { return base.Value.IsTimeBasedMeasurement; }
        }

        public override string ToString()
        {
            return base.Value.ToString();
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The value's data builds the contract, receiving this event as its source.
            return base.Value.Data.ToContract(this);
        }
    }
}
