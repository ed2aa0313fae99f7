/*
 * Builds and sends the downlink PDU retransmissions element from a read-only collection of
 * percentage values. Unlike the change-checked composers, InternalCreate sends on every call. The
 * stored latest element controls only whether CreateOutOfContext sends anything.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsInformationElementIdentity)]
    public abstract class WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsComposer : Composer
    {
        /// <summary>
        /// There is no comparison with the last element here, so the same values sent twice produce
        /// two elements.
        /// </summary>
        protected void InternalCreate(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.LatestWcdmaRlcAcknowledgedModeDownlinkPduRetransmissions = new WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaRlcAcknowledgedModeDownlinkPduRetransmissions);
        }

        /// <summary>
        /// This sends an element built without values, but only when the last element sent exists
        /// and is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(InformationElement.IsNotNullAndInContext(this.LatestWcdmaRlcAcknowledgedModeDownlinkPduRetransmissions))
            {
                this.LatestWcdmaRlcAcknowledgedModeDownlinkPduRetransmissions = new WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaRlcAcknowledgedModeDownlinkPduRetransmissions);
            }
        }

        /// <summary>
        /// This is the last element this composer sent, or null before any send.
        /// </summary>
        protected WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions LatestWcdmaRlcAcknowledgedModeDownlinkPduRetransmissions { get; private set; }
    }
}
