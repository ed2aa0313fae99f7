/*
 * Triggers CreateOutOfContext for an EVDO DRC rate requested total average composer on equipment
 * disconnect. BaseComposerTask is a non-virtual property, rebuilt on each read, that routes
 * Equipment_Disconnect elements to one handler.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoDrcRateRequestedTotalAverageComposer : NORRIRA.InformationElement.EvdoDrcRateRequestedTotalAverageComposer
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
            // Disconnects that are not valid are not filtered out; each one calls
            // CreateOutOfContext at its UtcTime.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
