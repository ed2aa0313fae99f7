/*
 * Composes uplink SDU throughput values per logical channel by matching the ids in the latest
 * channel id element against a byte-keyed dictionary supplied by a subclass. BaseComposerTask
 * dispatches disconnect and channel-id elements to their handlers. The channel-id handler records
 * the element for CreateFromDictionary. An out-of-context result is emitted immediately on a
 * disconnect or an out-of-context id, and throughput values are emitted only when a subclass calls
 * CreateFromDictionary while the stored id is in context.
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
    /// Refinements that uses the both IE WcdmaRlcAcknowledgedModeUplinkSduThroughput and WcdmaRlcAcknowledgedModeUplinkLogicalChannelId to compose a new WcdmaRlcAcknowledgedModeUplinkSduThroughput
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId)]
    public abstract class WcdmaRlcAcknowledgedModeUplinkSduThroughputComposer : NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkSduThroughputComposer
    {
        /// <summary>
        /// Null until an id element arrives; replaced by each new one regardless of context and
        /// kept across disconnects.
        /// </summary>
        WcdmaRlcAcknowledgedModeUplinkLogicalChannelId latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[] {ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                                                                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId), OnWcdmaRlcAcknowledgedModeUplinkLogicalChannelId)});
            }
        }

        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<byte, Throughput> dictionary)
        {
            // If no id has arrived yet, or the latest one is out of context, the method returns
            // without output.
            if (latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.IsNotNullAndInContext())
            {
                List<Throughput> valueList = new List<Throughput>();
                foreach (byte value in latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId.Value)
                {
                    Throughput throughput;
                    // Example: ids [5, 6] with only key 6 present give [InvalidValue, value for
                    // 6]; there is one entry per id, in id order.
                    valueList.Add(dictionary.TryGetValue(value, out throughput) ? throughput : Throughput.InvalidValue);
                }
                // An empty id list leads to an out-of-context result rather than an empty list.
                if (valueList.Count > 0)
                {
                    InternalCreate(utcTime, valueList.AsReadOnly());
                }

                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
        }

        void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // The stored id survives a disconnect, so a later dictionary call still maps against
            // it.
            CreateOutOfContext(ie.UtcTime);
        }

        void OnWcdmaRlcAcknowledgedModeUplinkLogicalChannelId(NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId ie)
        {
            // Recorded before the check so that an out-of-context id also stops later dictionary
            // calls from emitting values.
            latestWcdmaRlcAcknowledgedModeUplinkLogicalChannelId = ie;
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
