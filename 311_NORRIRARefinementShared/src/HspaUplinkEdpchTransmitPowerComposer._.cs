/*
 * Shared base for E-DPCH transmit power composers that handles session-type and disconnect inputs
 * by marking every output out of context through CreateAllOutOfContext. Subclasses add
 * BaseComposerTask to their own task and can read the last session type through
 * LatestHspaSessionType.
 */
namespace NORRIRA.Refinement.Shared {
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(EquipmentInformationIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaUplinkEdpchTransmitPowerComposer : NORRIRA.InformationElement.HspaUplinkEdpchTransmitPowerComposer {
        protected IComposerTask BaseComposerTask {
            get {
                // Calls Choice on every read rather than caching the result.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(EquipmentInformationIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected HspaSessionType LatestHspaSessionType {
            get;
            private set;
        }

        private void OnHspaSessionType(HspaSessionType ie) {
            // Stored before the check, so it also holds session types that are null or out of
            // context.
            LatestHspaSessionType = ie;
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
                CreateAllOutOfContext(ie.UtcTime);
            }			
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            // A disconnect closes all outputs whatever the current session type.
            CreateAllOutOfContext(ie.UtcTime);
        }
    }
}
