/*
 * Abstract base that gives neighbor-midamble composers a task: on an equipment-disconnect event
 * matching the TdscdmaSyncUplinkId identity, it marks the output out of context at the event's
 * time.
 */
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentities.TdscdmaSyncUplinkId)]
    public abstract class TdscdmaNeighborMidambleComposer : NORRIRA.InformationElement.TdscdmaNeighborMidambleComposer
    {
        /// <summary>
        /// Virtual, so subclasses may return a different task; it returns the receive step
        /// directly, without a Choice wrapper.
        /// </summary>
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.TdscdmaSyncUplinkId), OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
