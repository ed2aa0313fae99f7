/*
 * Gives the NP plus one distribution composer the same end-of-context rules as the NP composer. It
 * has three receive branches, for duplex mode, radio technology and equipment disconnect. Each
 * branch calls the inherited CreateOutOfContext with the element's time when its condition holds.
 * Nothing is stored here, so any effect of element order comes from what the inherited methods do
 * with each call.
 */
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared {
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.IdentityRepository.Identities;
    using NORRIRA.InformationElement;
    using Business = NORRIRA.Business;

    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EpsDuplexMode )]
    public abstract class EpsTddNpPlusOneDistributionComposer : NORRIRA.InformationElement.EpsTddNpPlusOneDistributionComposer { 
        
        #region *** Base Task Build Methods ***
        
        /// <summary>
        /// The branches are tested by element identity before a handler runs, so each handler
        /// receives only its own kind of element.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsDuplexMode>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsDuplexMode), OnEpsDuplexMode),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }
        
        /// <summary>
        /// A missing or out-of-context technology element is treated the same as an explicit
        /// non-LTE value: both end the value.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie) {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte) CreateOutOfContext(ie.UtcTime);
            }
            else {
                CreateOutOfContext(ie.UtcTime);
            }
        }


        /// <summary>
        /// Validity, not context, gates this check. An FDD value on a valid element marks the value
        /// out of context, and every other case is ignored.
        /// </summary>
        private void OnEpsDuplexMode(EpsDuplexMode ie) {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                if (ie.Value == Business.EpsDuplexMode.Fdd) CreateOutOfContext(ie.UtcTime);
        }


        /// <summary>
        /// Any disconnect ends the value at the disconnect time.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }

} // End of Namespace
