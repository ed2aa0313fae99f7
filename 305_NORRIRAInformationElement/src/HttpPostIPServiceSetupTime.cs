/*
 * Event carrying an HTTP POST IP service setup time. Its exported properties read straight from
 * the wrapped IpServiceSetupTimeValue, and turning it into a contract is left to that value's
 * Data.
 */
using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HttpPostIPServiceSetupTime : Event<HttpPostIPServiceSetupTime, IpServiceSetupTimeValue>
    {
        [ExportedProperty]
        public NORRIRA.Business.Duration ServiceSetupTime { get { return this.Value.ServiceSetupTime; } }

        /// <summary>
        /// Declared nullable; the composer's creators pass a non-nullable KpiMethodValue, which
        /// converts implicitly.
        /// </summary>
        [ExportedProperty]
        public Nullable<NORRIRA.Refinement.Utility.KpiMethodValue> Method { get { return this.Value.Method; } }

        [ExportedProperty]
        public Int32 SessionIdentity { get { return this.Value.SessionIdentity; } }

        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement { get { return this.Value.IsTimeBasedMeasurement; } }

        public override string ToString()
        {
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            // Passes this event along so the value's Data can build the contract for it.
            return this.Value.Data.ToContract(this);
        }
    }
}
