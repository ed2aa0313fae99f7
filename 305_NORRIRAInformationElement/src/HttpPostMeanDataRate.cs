/*
 * Event for an HTTP POST mean data rate that holds the method A and method B throughputs together
 * with the session identity and time-based flag. Each exported property reads from the
 * MultiMethodThroughputValue held in Value.
 */
using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using DM = NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class HttpPostMeanDataRate : Event<HttpPostMeanDataRate, MultiMethodThroughputValue>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Both throughputs travel in one event, while the composer's method A and method B
        /// creators build separate event types from the same value type.
        /// </summary>
        [ExportedProperty]
        public NORRIRA.Business.Throughput ThroughputMethodA { get { return this.Value.ThroughputMethodA; } }

        [ExportedProperty]
        public NORRIRA.Business.Throughput ThroughputMethodB { get { return this.Value.ThroughputMethodB; } }

        [ExportedProperty]
        public Int32 SessionIdentity { get { return this.Value.SessionIdentity; } }

        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement { get { return this.Value.IsTimeBasedMeasurement; } }

        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}
