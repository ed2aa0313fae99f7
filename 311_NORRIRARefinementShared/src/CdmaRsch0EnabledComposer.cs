/*
 * Offers derived CdmaRsch0Enabled composers a base task whose single branch accepts
 * EquipmentDisconnect elements by identity and passes their UtcTime to the inherited
 * CreateOutOfContext.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Refinement for <see cref="NORRIRA.InformationElement.CdmaRsch0Enabled"/> class.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaRsch0EnabledComposer : NORRIRA.InformationElement.CdmaRsch0EnabledComposer
    {
        protected IComposerTask BaseComposerTask { get {
            return ComposerTaskBuilder.Choice
                (ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                ); } }

        /// <summary>
        /// No validity check is made here, so every disconnect element the predicate admits
        /// triggers CreateOutOfContext.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
