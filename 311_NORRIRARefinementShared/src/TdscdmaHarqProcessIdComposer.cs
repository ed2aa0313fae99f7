/*
 * Gives derived TD-SCDMA HARQ process id composers a shared BaseComposerTask. The task listens for
 * EquipmentDisconnect elements and answers each one by calling CreateOutOfContext at that
 * element's UtcTime. The ComposerDependency attribute declares the disconnect element that the
 * task receives.
 */
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHarqProcessIdComposer : NORRIRA.InformationElement.TdscdmaHarqProcessIdComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)),
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
