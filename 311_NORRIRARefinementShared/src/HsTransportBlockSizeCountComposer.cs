/*
 * Reports how many block sizes each transport block size list holds. An in-context size element
 * passes its list length to CreateIfChanged. An out-of-context size element or an equipment
 * disconnect marks the count out of context at that element's time. The composer keeps no state
 * between elements, so OnCreateDefault simply returns a fresh instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using InfoElement = NORRIRA.InformationElement;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.HsTransportBlockSize)]
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)ProducerIdentity.Refinement)]
    public sealed class HsTransportBlockSizeCountComposer : InfoElement.HsTransportBlockSizeCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InfoElement.EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<InfoElement.HsTransportBlockSize>(ie => ie.IsInformationElement( InformationElementIdentity.HsTransportBlockSize), OnHsTransportBlockSize));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HsTransportBlockSizeCountComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        
        private void OnHsTransportBlockSize(InfoElement.HsTransportBlockSize ie)
        {
            if (ie.InContext)
            {
                // An empty in-context list produces no output, so the previous count is left
                // untouched. For example, a list of three sizes gives 3 and an empty list gives
                // nothing.
                if(ie.Value.Count > 0)
                {
                    CreateIfChanged(ie.UtcTime,ie.Value.Count);
                }
            }
            else
            {
                // This differs from the accumulated composer, which ignores out-of-context sizes.
                // Here they invalidate the count.
                CreateOutOfContext(ie.UtcTime);
            }
        }

    }
}
