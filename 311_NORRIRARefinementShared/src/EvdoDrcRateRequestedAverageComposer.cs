/*
 * Triggers CreateOutOfContext for an EVDO DRC rate requested average composer on equipment
 * disconnect. The virtual BaseComposerTask, rebuilt on each read, routes Equipment_Disconnect
 * elements to one handler.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoDrcRateRequestedAverageComposer : NORRIRA.InformationElement.EvdoDrcRateRequestedAverageComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                    OnEquipmentDisconnect));
            }
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Calls CreateOutOfContext at the disconnect's UtcTime for every disconnect, without
            // testing validity.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
