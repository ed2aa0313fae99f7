/*
 * Supplies the shared disconnect handling for the current transport-block-count composer.
 * BaseComposerTask receives elements identified as EquipmentDisconnect and routes each one to
 * OnEquipmentDisconnect, which marks the count out of context.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using InfoElement = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.HsTransportBlockCountAccumulated)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.HsTransportBlockSize)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HsTransportBlockCountCurrentComposer : InfoElement.HsTransportBlockCountCurrentComposer
    {
        protected HsTransportBlockCountCurrentComposer()
        {
        }

        /// <summary>
        /// This is not virtual, unlike the QPSK rate and code-count versions. A new single-branch
        /// Choice is built on each read, filtered by both type and identity.
        /// </summary>
        protected IComposerTask BaseComposerTask { 
            get 
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<InfoElement.EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect) });
        } }

        /// <summary>
        /// This is virtual, so a derived composer can change how a disconnect is handled. By
        /// default it marks the count out of context at the disconnect's UtcTime.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(InfoElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
