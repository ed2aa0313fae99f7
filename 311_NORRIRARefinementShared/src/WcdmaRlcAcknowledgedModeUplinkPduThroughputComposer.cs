/*
 * Produces uplink PDU throughput values, one per logical channel id in the latest id element, by
 * looking each id up in a byte-keyed dictionary passed in by a subclass. BaseComposerTask hands
 * disconnect and channel-id elements to their handlers. The channel-id handler saves the element
 * for later use by CreateFromDictionary. Disconnects and out-of-context ids produce an
 * out-of-context result straight away, while throughput output depends on a subclass calling
 * CreateFromDictionary.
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
    /// Refinements that uses the both IE WcdmaRlcAcknowledgedModeUplinkPduThroughput and WcdmaRlcAcknowledgedModeUplinkLogicalChannelId to compose a new WcdmaRlcAcknowledgedModeUplinkPduThroughput
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkPduThroughputComposer : NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkPduThroughputComposer
    {
        /// <summary>
        /// Most recent channel id element; null before the first arrives, overwritten by each new
        /// one, untouched by a disconnect.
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
        /// Example: ids [2, 2, 7] with keys 2 and 9 in the dictionary give [value for 2, value for
        /// 2, InvalidValue].
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<byte, Throughput> dictionary)
        {
            // Without a stored in-context id there is nothing to map, so the call emits nothing.
            if (latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.IsNotNullAndInContext())
            {
                List<Throughput> throughputList = new List<Throughput>();
                foreach (byte value in latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.Value)
                {
                    Throughput throughput;
                    // An id with no dictionary entry still gets a slot holding InvalidValue, which
                    // keeps the list aligned with the ids.
                    throughputList.Add(dictionary.TryGetValue(value, out throughput) ? throughput : Throughput.InvalidValue);
                }
                // An in-context id that lists no channels ends up reported as out of context.
                if (throughputList.Count > 0)
                {
                    InternalCreate(utcTime, throughputList.AsReadOnly());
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
            // Saved first, so an out-of-context id also blocks later CreateFromDictionary calls.
            latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId = ie;
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
