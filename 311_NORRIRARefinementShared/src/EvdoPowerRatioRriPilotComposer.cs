/*
 * Triggers CreateOutOfContext for an EVDO power ratio RRI pilot composer on equipment disconnect.
 * The virtual BaseComposerTask, rebuilt on each read, routes Equipment_Disconnect elements to a
 * handler.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoPowerRatioRriPilotComposer : NORRIRA.InformationElement.EvdoPowerRatioRriPilotComposer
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
            // Only a valid disconnect calls CreateOutOfContext at its UtcTime. One that is not
            // valid is dropped with no effect.
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
