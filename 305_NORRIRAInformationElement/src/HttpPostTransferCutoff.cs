/*
 * Event marking an HTTP POST transfer cutoff. It wraps a ReceivedTriggerAndSessionIdentity and
 * exports the received trigger, session identity and time-based flag read from it.
 */
using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class HttpPostTransferCutoff : Event<HttpPostTransferCutoff, ReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// The text form comes entirely from the wrapped value.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public ReceivedTrigger ReceivedTrigger
        {
            get { return this.Value.ReceivedTrigger; }
        }

        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get { return this.Value.SessionIdentity; }
        }

        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get { return this.Value.IsTimeBasedMeasurement; }
        }
        protected override InformationElementContract ToContract()
        {
            // Building the contract is left to the wrapped value's Data, which is given this
            // event.
            return this.Value.Data.ToContract(this);
        }
    }
}
