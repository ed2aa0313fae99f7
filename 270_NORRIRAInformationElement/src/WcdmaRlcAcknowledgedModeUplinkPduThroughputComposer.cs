/*
 * Builds uplink PDU throughput elements from sequences of Throughput values, passes them on with
 * Send and keeps the last element sent. InternalCreate sends on every call, with no comparison
 * against the previous values. CreateOutOfContext sends an out-of-context element only while the
 * held element is in context, so calling it repeatedly has no further effect.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkPduThroughput)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkPduThroughputComposer : Composer
    {
        #region Private Members

        /// <summary>
        /// Null until InternalCreate first runs, and replaced by every element sent.
        /// </summary>
        private WcdmaRlcAcknowledgedModeUplinkPduThroughput m_Value;

        #endregion

        #region Properties

        protected WcdmaRlcAcknowledgedModeUplinkPduThroughput LatestWcdmaRlcAcknowledgedModeUplinkPduThroughput
        {
            get
            {
                return this.m_Value;
            }

            private set
            {
                this.m_Value = value;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Repeated identical throughput values still produce one element and one Send for each
        /// call.
        /// </summary>
        protected void InternalCreate(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            LatestWcdmaRlcAcknowledgedModeUplinkPduThroughput = new WcdmaRlcAcknowledgedModeUplinkPduThroughput(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestWcdmaRlcAcknowledgedModeUplinkPduThroughput);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A call made before any element exists, or after an out-of-context element was
            // already sent, sends nothing.
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeUplinkPduThroughput))
            {
                LatestWcdmaRlcAcknowledgedModeUplinkPduThroughput = new WcdmaRlcAcknowledgedModeUplinkPduThroughput(utcTime, this.ProviderInstanceIdentity);
                Send(LatestWcdmaRlcAcknowledgedModeUplinkPduThroughput);
            }
        }

        #endregion
    }
}
