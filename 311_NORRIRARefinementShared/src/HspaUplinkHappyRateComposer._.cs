/*
 * Shared base for happy rate composers that closes the happy rate through CreateOutOfContext when
 * the session type leaves context, the equipment disconnects, or the radio technology is invalid
 * or not HSPA. It keeps the last session type and radio technology received for subclasses, which
 * include BaseComposerTask in their own task.
 */
namespace NORRIRA.Refinement.Shared {
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(EquipmentInformationIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaUplinkHappyRateComposer : NORRIRA.InformationElement.HspaUplinkHappyRateComposer {
        protected IComposerTask BaseComposerTask {
            get {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), OnHspaSessionType),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(EquipmentInformationIdentity.EquipmentDisconnect), OnEquipmentDisconnect));					
            }
        }

        protected HspaSessionType LatestHspaSessionType {
            get;
            private set;
        }

        /// <summary>
        /// RadioTechnology here is the information element aliased at the top of the file; the HSPA
        /// constant it is compared with comes from IdentityRepository.
        /// </summary>
        public RadioTechnology LatestRadioTechnology {
            get;
            private set;
        }

        private void OnHspaSessionType(HspaSessionType ie) {
            // Stored before the context check, so out-of-context session types are kept too.
            LatestHspaSessionType = ie;
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie) {
            // A valid value other than HSPA ends the context just as an invalid one does.
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value != IdentityRepository.RadioTechnology.Hspa) {
                CreateOutOfContext(ie.UtcTime);
            }

            // Set after the check in either case, so it holds the last radio technology received,
            // valid or not.
            LatestRadioTechnology = ie;
        }
    }
}
