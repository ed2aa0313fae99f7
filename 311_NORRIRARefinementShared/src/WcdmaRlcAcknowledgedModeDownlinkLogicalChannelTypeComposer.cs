/*
 * Builds lists of logical channel type values, one per downlink acknowledged-mode channel id, and
 * keeps the latest channel id element as shared state. BaseComposerTask sends disconnect and
 * channel id elements to the private handlers. The channel id handler stores the element that
 * CreateIfChangedFromDictionary later reads, so a lookup produces nothing until an in-context id
 * element has arrived. Disconnects and out-of-context ids call CreateOutOfContext.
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
    public abstract class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeComposer :
        NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeComposer
    {
        /// <summary>
        /// Each Receive branch checks the element's identity before passing it to its handler.
        /// </summary>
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
        /// Dictionary keys are channel ids. Nothing happens when no id element has been received
        /// yet, or when the latest one is out of context.
        /// </summary>
        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<byte, WcdmaRlcLogicalChannelTypeValue> dictionary)
        {
            if (null != latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId && latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.IsInContext())
            {
                WcdmaRlcLogicalChannelTypeValue value;

                List<WcdmaRlcLogicalChannelTypeValue> WcdmaRlcLogicalChannelTypeValues = new List<WcdmaRlcLogicalChannelTypeValue>();
                foreach (byte key in latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.Value)
                {
                    // A missing id gets the value cast from -1, so list positions stay aligned
                    // with the id list. For example, ids [3, 5] with only 3 in the dictionary give
                    // [type of 3, cast -1].
                    WcdmaRlcLogicalChannelTypeValues.Add(dictionary.TryGetValue(key, out value) ? value : (WcdmaRlcLogicalChannelTypeValue)(-1));
                }
                if (WcdmaRlcLogicalChannelTypeValues.Count > 0)
                {
                    InternalCreateIfChanged(utcTime, WcdmaRlcLogicalChannelTypeValues);
                }
                else
                {
                    // Reached when the in-context id element holds no ids at all.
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
            // The element is stored even when out of context, which makes later dictionary calls
            // do nothing until an in-context one replaces it.
            if (false == ie.IsInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId;
    }
}
