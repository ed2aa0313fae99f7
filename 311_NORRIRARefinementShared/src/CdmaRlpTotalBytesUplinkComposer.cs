/*
 * Supplies derived CdmaRlpTotalBytesUplink composers with a base task that listens for
 * EquipmentDisconnect elements and, on each one, calls the inherited CreateOutOfContext with that
 * element's UtcTime.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaRlpTotalBytesUplinkComposer : NORRIRA.InformationElement.CdmaRlpTotalBytesUplinkComposer
    {
        #region Protected Properties

        /// <summary>
        /// The builder is called again on every read, and the Receive predicate admits only
        /// elements whose identity is EquipmentDisconnect, matching the class's dependency
        /// attribute.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }

        #endregion

        #region Private Methods

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
