/*
 * Provides a virtual BaseComposerTask that receives only disconnect elements and answers each one
 * by marking the TD-SCDMA timing advance output out of context at the disconnect time, so a
 * derived composer can override the task.
 */
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Refinement.Shared
{
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTimingAdvanceComposer : NORRIRA.InformationElement.TdscdmaTimingAdvanceComposer
    {
        protected virtual Composer.IComposerTask BaseComposerTask => Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
