/*
 * Abstract base that gives timer-status composers a shared task. An equipment-disconnect event
 * filtered on the TdscdmaSyncUplinkId identity marks the output out of context at that event's
 * time, using the inherited CreateOutOfContext.
 */
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentities.TdscdmaSyncUplinkId)]
    public abstract class EpsRachContentionResolutionTimerStatusComposer : NORRIRA.InformationElement.EpsRachContentionResolutionTimerStatusComposer
    {
        protected IComposerTask SharedComposerTask
        {
            // A new task is built on every read.
            get { return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.TdscdmaSyncUplinkId), OnEquipmentDisconnect)); }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
