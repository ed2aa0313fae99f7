/*
 * Builds a list of uplink PDU retransmission percentages, one per logical channel id in the most
 * recently received id element, using a byte-keyed dictionary supplied by a subclass.
 * BaseComposerTask routes disconnect and channel-id elements to their handlers. The id handler
 * keeps the element in a field that CreateFromDictionary depends on. Out-of-context results are
 * emitted at once on a disconnect or an out-of-context id, while percentages are emitted only when
 * a subclass calls CreateFromDictionary.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;
using UtcTime = NORRIRA.DataModel.UtcTime;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Refinements that uses the both IE WcdmaRlcAcknowledgedModeUplinkPduRetransmission and WcdmaRlcAcknowledgedModeUplinkLogicalChannelId to compose a new WcdmaRlcAcknowledgedModeUplinkPduRetransmissions
    /// </summary>
    [ComposerDependency(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsComposer : NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsComposer
    {
        /// <summary>
        /// Null until a channel id element is received; it is replaced by every id element, in
        /// context or not.
        /// </summary>
        WcdmaRlcAcknowledgedModeUplinkLogicalChannelId latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive picks elements by identity and hands them, typed, to the matching
                // handler.
                return ComposerTaskBuilder.Choice(new IComposerTask[] {ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                                                                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId), OnWcdmaRlcAcknowledgedModeUplinkLogicalChannelId)});
            }
        }

        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<byte, PercentageValue> dictionary)
        {
            // If no id is stored, or the stored id is out of context, nothing is emitted.
            if (latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.IsNotNullAndInContext())
            {
                List<PercentageValue> valueList = new List<PercentageValue>();
                foreach (byte value in latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.Value)
                {
                    PercentageValue percentageValue;
                    // Example: ids [1, 4] with only key 4 in the dictionary give [InvalidValue,
                    // value for 4], so positions match the id list.
                    valueList.Add(dictionary.TryGetValue(value, out percentageValue) ? percentageValue : PercentageValue.InvalidValue);
                }
                if (valueList.Count > 0)
                {
                    InternalCreate(utcTime, valueList.AsReadOnly());
                }
                else
                {
                    // An empty id list is reported as out of context instead of as an empty list.
                    CreateOutOfContext(utcTime);
                }
            }
        }

        void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        void OnWcdmaRlcAcknowledgedModeUplinkLogicalChannelId(NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId ie)
        {
            // Saved before checking, so that CreateFromDictionary skips while the latest id is out
            // of context.
            latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId = ie;
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
