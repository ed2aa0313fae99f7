/*
 * Abstract firmware-version composer whose only shown input is equipment disconnect.
 * BaseComposerTask wraps a single EquipmentDisconnect receive branch in a choice. That branch
 * calls CreateOutOfContext with the element's time.
 */
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer to set mobile firmware version
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class FirmwareVersionComposer : NORRIRA.InformationElement.FirmwareVersionComposer
    {
        /// <summary>
        /// Creates a new instance of class FirmwareVersionComposer.
        /// </summary>
        protected FirmwareVersionComposer() 
        { 
        }

        /// <summary>
        /// BaseComposerTask
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get 
            {
                // The choice holds just one branch, and each read of the property builds a new
                // task.
                return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                    NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// OnEquipmentDisconnect
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Called for every matching disconnect, with no validity check on the element.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
