/*
 * Adds disconnect handling to the inherited composer: BaseComposerTask waits for an
 * EquipmentDisconnect element and hands it to OnEquipmentDisconnect, which records an
 * out-of-context result stamped with the disconnect's UTC time.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IE = NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaDchSirTargetComposer : NORRIRA.InformationElement.TdscdmaDchSirTargetComposer
    {
        protected TdscdmaDchSirTargetComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Only one Receive branch is given, and its filter accepts only elements
                // identified as EquipmentDisconnect.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
