/*
 * Supplies a disconnect-only task for the transport block size composer. Each EquipmentDisconnect
 * received through BaseComposerTask marks the size out of context at the disconnect's time.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using InfoElement = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HsTransportBlockSizeComposer : InfoElement.HsTransportBlockSizeComposer
    {
        protected HsTransportBlockSizeComposer()
        {
        }

        protected IComposerTask BaseComposerTask { get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<InfoElement.EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect) });
        } }

        /// <summary>
        /// This is private, so derived composers cannot override this handling. They can only
        /// include BaseComposerTask.
        /// </summary>
        private void OnEquipmentDisconnect(InfoElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
