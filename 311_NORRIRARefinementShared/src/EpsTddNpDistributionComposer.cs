/*
 * Supplies the shared receive logic that ends an EPS TDD NP distribution value. A Choice of three
 * handlers reacts to duplex mode, radio technology and equipment disconnect elements. Each handler
 * either does nothing or calls the inherited CreateOutOfContext with the element's own time. No
 * state is kept here, so each handler decides from the incoming element alone whether the current
 * value stops applying.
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

    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EpsDuplexMode )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology )]
    public abstract class EpsTddNpDistributionComposer : NORRIRA.InformationElement.EpsTddNpDistributionComposer { 
        
        #region *** Base Task Build Methods ***
        
        /// <summary>
        /// Each Receive pairs an element type with an identity test, so a handler runs only for
        /// elements whose identity matches its branch.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsDuplexMode>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsDuplexMode),
                        OnEpsDuplexMode
                    ),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    )
                    );
            }
        }
        
        
        /// <summary>
        /// The value ends when the element fails the not-null-and-in-context check, or when it
        /// passes but names a technology other than LTE. Only an in-context LTE value leaves the
        /// current state alone.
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
        /// Only an FDD value on an element that passes the not-null-and-valid check ends the value.
        /// Any other duplex value, or an element failing the check, changes nothing.
        /// </summary>
        private void OnEpsDuplexMode(EpsDuplexMode ie) {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                if (ie.Value == Business.EpsDuplexMode.Fdd) CreateOutOfContext(ie.UtcTime);
        }


        /// <summary>
        /// A disconnect ends the value at its own time, whatever the element contains.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            CreateOutOfContext(ie.UtcTime);
        }
        #endregion
        
    }

} // End of Namespace
