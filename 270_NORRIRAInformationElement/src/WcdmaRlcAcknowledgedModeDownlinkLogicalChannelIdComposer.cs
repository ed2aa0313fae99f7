/*
 * Builds the downlink logical channel id element from byte sequences and passes it on with Send. A
 * new element is sent only when the incoming bytes differ from the last element sent. The
 * latest-element property is read by both methods and replaced by both, so the change check always
 * compares against whatever was sent most recently.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [ComposesInformationElement(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdInformationElementIdentity)]
    public abstract class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdComposer : Composer
    {
        /// <summary>
        /// Returns without sending only when the last element exists, is in context and holds the
        /// same bytes in the same order. For example, if the last element holds [3] and the value
        /// is [3], nothing is sent, but a value of [3, 4] sends a new element. If there is no last
        /// element, or it is not in context, a new element is always sent.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // Because of the && short circuit, SequenceEqual runs only when a last in-context
            // element exists. SequenceEqual throws ArgumentNullException for a null value.
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId) && 
                LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.Value.SequenceEqual(value))
            {
                return;
            }
            // The new element is stored before it is sent, so the next change check compares
            // against this element.
            this.LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId = new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId);
        }

        /// <summary>
        /// Does nothing when no element has been sent yet or the last one is not in context.
        /// Otherwise it stores and sends an element built without a value.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId))
            {
                this.LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId = new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId);
            }
        }

        /// <summary>
        /// This is the last element this composer sent, or null before the first send.
        /// </summary>
        protected WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId { get; private set; }
    }
}
