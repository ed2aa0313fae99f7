/*
 * Triggers CreateOutOfContext for an EVDO DRC rate received total average composer when equipment
 * disconnects. BaseComposerTask routes Equipment_Disconnect elements to a single handler. The
 * property is not virtual, so subclasses can use the task but cannot override it.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoDrcRateReceivedTotalAverageComposer : NORRIRA.InformationElement.EvdoDrcRateReceivedTotalAverageComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect));
            }
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Runs for every disconnect, valid or not, at its UtcTime.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
