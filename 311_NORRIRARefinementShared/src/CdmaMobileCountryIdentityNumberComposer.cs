/*
 * Base for CDMA mobile country identity number composers that supplies one receive branch: an
 * EquipmentDisconnect element is passed to CreateOutOfContext with its UTC time. Subclasses must
 * include SharedComposerTask in their own task, since nothing in this class returns it as the
 * active task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.InformationElement.Position;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaMobileCountryIdentityNumberComposer : NORRIRA.InformationElement.CdmaMobileCountryIdentityNumberComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
