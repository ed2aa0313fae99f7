/*
 * Builds the downlink logical channel types element from a sequence of channel type values and
 * sends it. The last element sent is kept and used by both methods. Through that stored element,
 * repeated identical lists are suppressed, and an element without values is sent only after an
 * in-context one.
 */
using System.Linq;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypesInformationElementIdentity)]
    public abstract class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeComposer : Composer
    {
        /// <summary>
        /// Sends nothing when the last element exists, is in context and holds the same values in
        /// the same order. For example, if the last holds [A, B], a value of [A, B] is skipped,
        /// while [B, A] is sent because order counts.
        /// </summary>
        protected void InternalCreateIfChanged(UtcTime utcTime, IEnumerable<WcdmaRlcLogicalChannelTypeValue> value)
        {
            // SequenceEqual runs only when the first test passes. A null value then throws
            // ArgumentNullException.
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelType) &&
                LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelType.Value.SequenceEqual(value))
            {
                return;
            }

            // The element is stored before sending, so the next comparison uses it.
            LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelType = new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelType);
        }

        /// <summary>
        /// This acts only when the last element sent is non-null and in context. It then stores and
        /// sends an element built without values.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelType))
            {
                LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelType = new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelType);
            }
        }

        /// <summary>
        /// This is the most recent element sent by this composer, or null before the first send.
        /// </summary>
        protected WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType LatestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelType { get; private set; }
    }
}
