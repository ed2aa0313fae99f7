/*
 * Tracks the EPS TDD special subframe configuration from decoded RRC messages and ends it on
 * context changes. The System Information Block Type 1 and RRC Connection Reconfiguration handlers
 * both pass an optional TDD config into UpdateFromTddConfig. That method hands the special
 * subframe patterns to the inherited CreateIfChanged. The duplex mode, radio technology and
 * disconnect handlers instead call CreateOutOfContext with the element's time. No field is kept
 * here, so any comparison with the previous value happens inside the inherited CreateIfChanged.
 */
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared {
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.IdentityRepository.Identities;
    using NORRIRA.InformationElement;
    using L3Eps = NORRIRA.Decoder.Messages.L3Eps;
    using Business = NORRIRA.Business;
    using NORRIRA.Decoder;

    [ComposerDependency( NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlockType1 )]
    [ComposerDependency( NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionReconfiguration )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EpsDuplexMode )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology )]
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect )]
    public abstract class EpsTddSpecialSubframeConfigurationComposer : NORRIRA.InformationElement.EpsTddSpecialSubframeConfigurationComposer { 
        
        #region *** Base Task Build Methods ***
        
        /// <summary>
        /// There is one branch per input kind. The two messages are matched by message identity and
        /// the three elements by information element identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<L3Eps.EpsSystemInformationBlockType1>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlockType1),
                        OnEpsSystemInformationBlockType1Message
                    ),
                    ComposerTaskBuilder.Receive<L3Eps.EpsRrcConnectionReconfiguration>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionReconfiguration),
                        OnEpsRrcConnectionReconfigurationMessage
                    ),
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
        /// The configuration is kept only when the element passes the not-null-and-in-context check
        /// and names LTE. Any other technology, or a failed check, ends it.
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
        /// A message that fails TryDecodeMessage is dropped without changing the configuration.
        /// </summary>
        private void OnEpsSystemInformationBlockType1Message(L3Eps.EpsSystemInformationBlockType1 msg) {
            if(msg.TryDecodeMessage()){
                UpdateFromTddConfig(msg.UtcTime,msg.Optionaltdd_Config);
            }
        }


        /// <summary>
        /// Only reconfigurations that carry mobility control info are used, and the TDD config is
        /// read from its common radio resource config. A reconfiguration without that info, or one
        /// that does not decode, is ignored.
        /// </summary>
        private void OnEpsRrcConnectionReconfigurationMessage(L3Eps.EpsRrcConnectionReconfiguration msg) {

            if(msg.TryDecodeMessage()){
                L3Eps.IeMobilityControlInfo mci = L3Eps.ExtendsEpsRrcConnectionReconfiguration.GetMobilityControlInfo(msg);
                if (mci != null) {
                    UpdateFromTddConfig(msg.UtcTime, mci.radioResourceConfigCommon.Optionaltdd_Config);
                }
            }
        }


        /// <summary>
        /// A null config, as when the optional field is absent, leaves the current value untouched
        /// instead of ending it. Otherwise the patterns go to CreateIfChanged together with the
        /// message time.
        /// </summary>
        private void UpdateFromTddConfig(UtcTime utcTime, L3Eps.IeTDD_Config tddConfig) {
            if (tddConfig != null) {
                CreateIfChanged(utcTime, tddConfig.specialSubframePatterns);
            }
        }


        /// <summary>
        /// A disconnect ends the configuration regardless of its content.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            CreateOutOfContext(ie.UtcTime);
        }


        /// <summary>
        /// Unlike the two distribution composers, which test validity, this handler requires the
        /// duplex mode element to be not null and in context before an FDD value ends the
        /// configuration.
        /// </summary>
        private void OnEpsDuplexMode(EpsDuplexMode ie) {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == Business.EpsDuplexMode.Fdd) {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        #endregion
    }

} // End of Namespace
