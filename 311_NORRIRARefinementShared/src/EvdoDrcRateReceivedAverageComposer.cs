/*
 * Triggers CreateOutOfContext for an EVDO DRC rate received average composer when equipment
 * disconnects. BaseComposerTask is rebuilt on each read and is virtual, so subclasses can replace
 * it. It routes Equipment_Disconnect elements to one handler.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoDrcRateReceivedAverageComposer : NORRIRA.InformationElement.EvdoDrcRateReceivedAverageComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect)
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Acts on every disconnect at its UtcTime, with no validity check.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
