/*
 * Leaves current CCE counts to the base composer. The shared task reacts only to
 * EquipmentDisconnect, by publishing an out-of-context value at the disconnect time. Derived
 * classes combine SharedComposerTask with their own receive tasks.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This class outputs all unsigned integers in the EpsPdcchCceCountCurrent info-element.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPdcchCceCountCurrentComposer : NORRIRA.InformationElement.EpsPdcchCceCountCurrentComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Nothing else is reset here, because this composer holds no state of its own.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
