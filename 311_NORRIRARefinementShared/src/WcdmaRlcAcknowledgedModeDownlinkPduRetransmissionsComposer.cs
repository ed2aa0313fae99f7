/*
 * Turns a byte-keyed dictionary of percentage values into one value per downlink acknowledged-mode
 * channel id, taken from the most recently received id element. BaseComposerTask sends disconnect
 * and channel id elements to the handlers. The id handler stores the element that
 * CreateFromDictionary depends on, so ids must arrive before a lookup creates anything.
 * Disconnects and out-of-context ids call CreateOutOfContext.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsComposer :
        NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId), OnWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId)
                );
            }
        }

        /// <summary>
        /// Nothing happens until an in-context id element has been stored.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<byte, PercentageValue> dictionary)
        {
            if (null != latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId && latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.IsInContext())
            {
                PercentageValue value;
                List<PercentageValue> percentageValues = new List<PercentageValue>();
                foreach (byte key in latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.Value)
                {
                    // A missing id becomes PercentageValue.InvalidValue so positions match the
                    // ids. For example, ids [1, 2] with only 2 present give [InvalidValue, value
                    // of 2].
                    percentageValues.Add(dictionary.TryGetValue(key, out value) ? value : PercentageValue.InvalidValue);
                }
                if (percentageValues.Count > 0)
                {
                    // Unlike the type composer, this calls InternalCreate on every lookup, passing
                    // a read-only view of the list.
                    InternalCreate(utcTime, percentageValues.AsReadOnly());
                }
                else
                {
                    // Reached when the stored id element lists no ids.
                    CreateOutOfContext(utcTime);
                }
            }
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        void OnWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId(WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId ie)
        {
            latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId = ie;
            // Storing the element before the check makes CreateFromDictionary skip all work while
            // the latest ids are out of context.
            if (false == ie.IsInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId;
    }
}
