/*
 * Gives derived CdmaRschRate composers a base task that caches each received CdmaRfMode element
 * for them to read through LatestCdmaRfMode and, when a valid EquipmentDisconnect arrives, calls
 * the inherited CreateOutOfContext at its UtcTime.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaRfMode)]
    public abstract class CdmaRschRateComposer : NORRIRA.InformationElement.CdmaRschRateComposer
    {
        /// <summary>
        /// Holds the most recent CdmaRfMode as received; null before the first one, and left as it
        /// is after a disconnect.
        /// </summary>
        private NORRIRA.InformationElement.CdmaRfMode latestCdmaRfMode;
        #region Protected Properties

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch's predicate filters by information element identity, one branch for
                // each dependency attribute on the class.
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
            private set { latestCdmaRfMode = value; }
        }
        #endregion

        #region Private Methods

        private void OnCdmaRfMode(NORRIRA.InformationElement.CdmaRfMode ie)
        {
            // Overwritten even when the element is not valid.
            this.LatestCdmaRfMode = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Disconnects that are not valid leave the composer unchanged.
            if(ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion
    }
}
