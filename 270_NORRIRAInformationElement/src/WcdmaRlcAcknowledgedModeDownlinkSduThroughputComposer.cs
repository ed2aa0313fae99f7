/*
 * Builds and sends the downlink SDU throughput element from a sequence of throughput values.
 * InternalCreate sends on every call without comparing against the last element. The stored latest
 * element only decides whether CreateOutOfContext sends anything.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkSduThroughputInformationElementIdentity)]
    public abstract class WcdmaRlcAcknowledgedModeDownlinkSduThroughputComposer : Composer
    {
        /// <summary>
        /// There is no comparison with the previous element, so repeated values are each sent.
        /// </summary>
        protected void InternalCreate(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            LatestWcdmaRlcAcknowledgedModeDownlinkSduThroughput = new WcdmaRlcAcknowledgedModeDownlinkSduThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaRlcAcknowledgedModeDownlinkSduThroughput);
        }
        
        /// <summary>
        /// This stores and sends an element built without values, but only if the last one sent
        /// exists and is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeDownlinkSduThroughput))
            {
                LatestWcdmaRlcAcknowledgedModeDownlinkSduThroughput = new WcdmaRlcAcknowledgedModeDownlinkSduThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaRlcAcknowledgedModeDownlinkSduThroughput);
            }
        }

        /// <summary>
        /// This is the most recent element sent, or null before any send.
        /// </summary>
        protected WcdmaRlcAcknowledgedModeDownlinkSduThroughput LatestWcdmaRlcAcknowledgedModeDownlinkSduThroughput { get; private set; }
    }
}
