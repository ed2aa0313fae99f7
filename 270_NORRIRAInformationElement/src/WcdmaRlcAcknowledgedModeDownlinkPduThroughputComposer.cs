/*
 * Builds and sends the downlink PDU throughput element from a sequence of throughput values.
 * InternalCreate sends on every call without comparing against the last element. The stored latest
 * element is used only by CreateOutOfContext to decide whether to send.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkPduThroughputInformationElementIdentity)]
    public abstract class WcdmaRlcAcknowledgedModeDownlinkPduThroughputComposer : Composer
    {
        /// <summary>
        /// No change check is made here, so every call stores and sends a new element.
        /// </summary>
        protected void InternalCreate(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            LatestWcdmaRlcAcknowledgedModeDownlinkPduThroughput = new WcdmaRlcAcknowledgedModeDownlinkPduThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaRlcAcknowledgedModeDownlinkPduThroughput);
        }
        
        /// <summary>
        /// This sends an element built without values, but only when the last element sent is
        /// non-null and in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(InformationElement.IsNotNullAndInContext( LatestWcdmaRlcAcknowledgedModeDownlinkPduThroughput))
            {
                LatestWcdmaRlcAcknowledgedModeDownlinkPduThroughput = new WcdmaRlcAcknowledgedModeDownlinkPduThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaRlcAcknowledgedModeDownlinkPduThroughput);
            }
        }

        /// <summary>
        /// This is the last element sent, or null before the first send.
        /// </summary>
        protected WcdmaRlcAcknowledgedModeDownlinkPduThroughput LatestWcdmaRlcAcknowledgedModeDownlinkPduThroughput { get; private set; }
    }
}
