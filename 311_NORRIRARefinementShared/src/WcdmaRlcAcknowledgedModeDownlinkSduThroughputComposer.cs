/*
 * Builds service data unit throughput lists, one entry per downlink acknowledged-mode channel id
 * in the latest id element, from a byte-keyed dictionary. BaseComposerTask sends disconnect and
 * channel id elements to the handlers. The id handler stores the element that CreateFromDictionary
 * needs, so no throughput is created before in-context ids arrive. Disconnects and out-of-context
 * ids call CreateOutOfContext.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaRlcAcknowledgedModeDownlinkSduThroughputComposer :
        NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeDownlinkSduThroughputComposer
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
        /// Skipped entirely while the stored id element is null or out of context.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<byte, Throughput> dictionary)
        {
            if (null != latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId && latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.IsInContext())
            {
                Throughput value;
                List<Throughput> throughputs = new List<Throughput>();
                foreach (byte key in latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.Value)
                {
                    // A missing id gives Throughput.InvalidValue in its slot. For example, ids [2,
                    // 9] with only 9 present give [InvalidValue, t9].
                    throughputs.Add(dictionary.TryGetValue(key, out value) ? value : Throughput.InvalidValue);
                }
                if (throughputs.Count > 0)
                {
                    // Runs on every lookup with a read-only view of the list. It does not compare
                    // the new list with earlier results first.
                    InternalCreate(utcTime, throughputs.AsReadOnly());
                }
                else
                {
                    // An in-context id element with an empty id list ends up here.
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
            // Storing first means later dictionary lookups do nothing until an in-context element
            // arrives.
            if (false == ie.IsInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId latestWcdmaRlcAcknowledgedModeDownlinkLogicalChannelId;
    }
}
