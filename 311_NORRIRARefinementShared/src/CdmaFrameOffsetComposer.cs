/*
 * Shared base for frame offset composers that listens for two information elements, each matched
 * by identity. An EquipmentDisconnect makes it emit an out-of-context result at the disconnect's
 * UTC time. Each CdmaRfMode is kept as the latest one, and derived composers read it through
 * LatestCdmaRfMode. That reference is the only state, and a disconnect never clears it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.CdmaRfMode)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaFrameOffsetComposer : NORRIRA.InformationElement.CdmaFrameOffsetComposer
    {
        /// <summary>
        /// Null until the first CdmaRfMode arrives, so readers must handle that case.
        /// </summary>
        private NORRIRA.InformationElement.CdmaRfMode _latestCdmaRfMode;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch filters on the element's identity as well as its type.
                return ComposerTaskBuilder.Choice( 
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaRfMode>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.CdmaRfMode); }, OnCdmaRfMode)
                    );
            }
        }

        protected NORRIRA.InformationElement.CdmaRfMode LatestCdmaRfMode
        {
            get
            {
                return _latestCdmaRfMode;
            }

            private set
            {
                _latestCdmaRfMode = value;
            }
        }

        /// <summary>
        /// Event handler for EquipmentDisconnect
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnCdmaRfMode(NORRIRA.InformationElement.CdmaRfMode ie)
        {
            // Overwrites unconditionally, so a later mode replaces an earlier one even when they
            // are equal.
            LatestCdmaRfMode = ie;
        }
    }
}
