/*
 * Maps the latest uplink logical channel id list to one logical channel type value per id, using a
 * byte-keyed dictionary that a subclass passes in. BaseComposerTask sends equipment-disconnect and
 * channel-id elements to two handlers. The id handler stores the element in a field that
 * CreateIfChangedFromDictionary reads later. A disconnect or an out-of-context id produces an
 * out-of-context result at once, but values are only emitted when a subclass calls
 * CreateIfChangedFromDictionary after an in-context id has been stored.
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
    /// Refinements that uses the both IE WcdmaRlcAcknowledgedModeUplinkLogicalChannelType and WcdmaRlcAcknowledgedModeUplinkLogicalChannelId to compose a new WcdmaRlcAcknowledgedModeUplinkLogicalChannelType
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeComposer : NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeComposer
    {
        /// <summary>
        /// Last channel id element received, kept even when out of context; null until the first
        /// one arrives and not cleared by a disconnect.
        /// </summary>
        WcdmaRlcAcknowledgedModeUplinkLogicalChannelId latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                NORRIRA.Refinement.Composer.IComposerTask[] collection = {ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                                                                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId), OnWcdmaRlcAcknowledgedModeUplinkLogicalChannelId)};
                return ComposerTaskBuilder.Choice(collection);
            }
        }

        /// <summary>
        /// Example: ids [3, 5] with a dictionary holding only key 3 give [value for 3,
        /// InvalidValue]; order follows the id list, one entry per id, duplicates included.
        /// </summary>
        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<byte, WcdmaRlcLogicalChannelTypeValue> dictionary)
        {
            // With no stored id, or an out-of-context one, the call returns and emits nothing.
            if (latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId != null && latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.InContext)
            {
                List<WcdmaRlcLogicalChannelTypeValue> valueList = new List<WcdmaRlcLogicalChannelTypeValue>();
                foreach (byte value in latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.Value)
                {
                    WcdmaRlcLogicalChannelTypeValue wcdmaRlcLogicalChannelTypeValue;
                    valueList.Add(dictionary.TryGetValue(value, out wcdmaRlcLogicalChannelTypeValue) ? wcdmaRlcLogicalChannelTypeValue : WcdmaRlcLogicalChannelTypeValue.InvalidValue);
                }
                // An in-context id whose list is empty is reported as out of context rather than
                // as an empty value list.
                if (valueList.Count > 0)
                {
                    InternalCreateIfChanged(utcTime, valueList.AsReadOnly());
                }
                else
                {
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
            // Stored before the context check, so a later dictionary call sees the out-of-context
            // id and does nothing.
            latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId = ie;
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
