/*
 * Provides derived CdmaRsch0RadioConfiguration composers with a base task for two inputs:
 * EquipmentDisconnect elements trigger the inherited CreateOutOfContext at their UtcTime, and
 * CdmaRfMode elements are cached so derived code can read the most recent one through
 * LatestCdmaRfMode. The two dependency attributes name the same identities the task receives.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaRfMode)]
    public abstract class CdmaRsch0RadioConfigurationComposer : NORRIRA.InformationElement.CdmaRsch0RadioConfigurationComposer
    {
        #region Private Members

        /// <summary>
        /// Null until the first CdmaRfMode arrives; a disconnect does not clear it.
        /// </summary>
        private NORRIRA.InformationElement.CdmaRfMode latestCdmaRfMode;

        #endregion

        #region Protected Properties

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaRfMode>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaRfMode),
                        OnCdmaRfMode)
                    );
            }
        }

        protected NORRIRA.InformationElement.CdmaRfMode LatestCdmaRfMode
        {
            get { return latestCdmaRfMode; }
            // The private setter keeps OnCdmaRfMode the only writer, so derived classes see the
            // value read-only.
            private set { latestCdmaRfMode = value; }
        }

        #endregion

        #region Private Methods

        private void OnCdmaRfMode(NORRIRA.InformationElement.CdmaRfMode ie)
        {
            // Stored without any validity check, replacing the previous element.
            LatestCdmaRfMode = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
