/*
 * Shared base for E-TFC composers that reacts to session-type and disconnect inputs by marking
 * four outputs out of context: accumulated and current usage, and accumulated and current
 * retransmission rate. Subclasses include SharedComposerTask in their own task and can read the
 * last session type through LatestHspaSessionType.
 */
namespace NORRIRA.Refinement.Shared {
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(EquipmentInformationIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaUplinkEtfcComposer : NORRIRA.InformationElement.HspaUplinkEtfcComposer {
        protected IComposerTask SharedComposerTask {
            // Calls Choice on every read rather than caching the result.
            get {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(EquipmentInformationIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected HspaSessionType LatestHspaSessionType {
            get;
            private set;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            // A disconnect closes all four E-TFC outputs at the disconnect's time, whatever the
            // session state.
            CreateHspaUplinkEtfcUsageAccumulatedOutOfContext(ie.UtcTime);
            CreateHspaUplinkEtfcUsageCurrentOutOfContext(ie.UtcTime);
            CreateHspaUplinkEtfcRetransmissionRateAccumulatedOutOfContext(ie.UtcTime);
            CreateHspaUplinkEtfcRetransmissionRateCurrentOutOfContext(ie.UtcTime);
        }

        private void OnHspaSessionType(HspaSessionType ie) {
            // Recorded before the InContext test, so an out-of-context session type is still kept
            // as the latest.
            LatestHspaSessionType = ie;
            // InContext is read directly on the element here, and the same four outputs as on
            // disconnect are closed when it is false.
            if(!ie.InContext) {
                CreateHspaUplinkEtfcUsageAccumulatedOutOfContext(ie.UtcTime);
                CreateHspaUplinkEtfcUsageCurrentOutOfContext(ie.UtcTime);
                CreateHspaUplinkEtfcRetransmissionRateAccumulatedOutOfContext(ie.UtcTime);
                CreateHspaUplinkEtfcRetransmissionRateCurrentOutOfContext(ie.UtcTime);
            }
        }
    }
}
