/*
 * Event for an HTTP POST transfer time that wraps a MultiMethodDurationValue. It exports the
 * method A and method B durations, the session identity and the time-based flag straight from that
 * value.
 */
using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class HttpPostTransferTime : Event<HttpPostTransferTime, MultiMethodDurationValue>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Both method durations sit in one event, and each is read from Value on every access
        /// rather than cached.
        /// </summary>
        [ExportedProperty]
        public NORRIRA.Business.Duration DurationMethodA
        {
            get { return this.Value.DurationMethodA; }
        }

        [ExportedProperty]
        public NORRIRA.Business.Duration DurationMethodB
        {
            get { return this.Value.DurationMethodB; }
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
            // Delegates building the contract to Value.Data, passing this event.
            return this.Value.Data.ToContract(this);
        }
    }

}
