/*
 * Gives frame-size composers a shared receive task built from two alternatives. An equipment
 * disconnect ends the current value out of context at the disconnect time. A CDMA RF mode element
 * is remembered and exposed to subclasses through LatestCdmaRfMode.
 */
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.InformationElement_EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.InformationElement_CdmaRfMode)]
    public abstract class CdmaFdcchFrameSizeComposer : NORRIRA.InformationElement.CdmaFdcchFrameSizeComposer
    {
        #region Private members
        /// <summary>
        /// Null until an RF mode element has been received. It is replaced on each new one and kept
        /// across disconnects.
        /// </summary>
        private NORRIRA.InformationElement.CdmaRfMode _latestCdmaRfMode;

        protected IComposerTask BaseComposerTask
        {
            get 
            {
                // Choice lets whichever of the two elements arrives first be processed.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InformationElement_EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaRfMode>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InformationElement_CdmaRfMode), OnCdmaRfMode));
            }
        }

        protected NORRIRA.InformationElement.CdmaRfMode LatestCdmaRfMode
        {
            get { return _latestCdmaRfMode; }
            private set { _latestCdmaRfMode = value; }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Uses the element's UTC time so the closed value ends exactly at the disconnect.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnCdmaRfMode(NORRIRA.InformationElement.CdmaRfMode ie)
        {
            // Each new RF mode replaces the last one.
            LatestCdmaRfMode = ie;
        }
        #endregion
    }
}
