/*
 * Extends the inherited Tdscdma physical channel direction composer with a task that calls
 * CreateOutOfContext at the UtcTime of a received EquipmentDisconnect element. That task is the
 * protected BaseComposerTask and acts only where a subclass uses it.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaPhysicalChannelDirectionComposer : NORRIRA.InformationElement.TdscdmaPhysicalChannelDirectionComposer
    {
        /// <summary>
        /// Every read returns a newly built Choice. Its single receive accepts only the
        /// EquipmentDisconnect identity.
        /// </summary>
        protected IComposerTask BaseComposerTask =>
            ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(_ => _.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
