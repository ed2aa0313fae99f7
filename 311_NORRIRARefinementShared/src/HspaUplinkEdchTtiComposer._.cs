/*
 * Tracks the uplink E-DCH TTI of an HSPA session from decoded RRC messages. OnActivate subscribes
 * eight handlers: six take RRC messages (radio bearer setup, release and reconfiguration, RRC
 * connection setup, cell update confirm and transport channel reconfiguration). Each of those
 * decodes the message, pulls an optional TTI byte through a matching extension helper, and passes
 * it with the message's UTC time to CreateIfChanged. The other two inputs, session type and
 * equipment disconnect, end the value's context through CreateOutOfContext. The class declares no
 * fields, so any state it relies on lives in the inherited base.
 */
namespace NORRIRA.Refinement.Shared {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The eight dependencies declared here are the same eight inputs OnActivate subscribes to, so
    /// keep both lists in step when an input is added or removed.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HspaUplinkEdchTtiComposer2000)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.L3ReconfigurationTransportCha)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.L3SetupRadioBearer)]
    [ComposerDependency(MessageIdentity.RbReleaseRadioBearerReleaseUi)]
    [ComposerDependency(MessageIdentity.L3RrcConnectionSetup)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(EquipmentInformationIdentity.EquipmentDisconnect)]
    public sealed class HspaUplinkEdchTtiComposer : NORRIRA.InformationElement.HspaUplinkEdchTtiComposer {
        protected override IComposerTask OnActivate() {
            // Each branch pairs a payload type with a predicate on the item's message or
            // information element identity, and with the handler that receives it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioBearerSetup>(ie => ie.IsMessage(MessageIdentity.L3SetupRadioBearer), OnRadioBearerSetup),
                ComposerTaskBuilder.Receive<RadioBearerRelease>(ie => ie.IsMessage(MessageIdentity.RbReleaseRadioBearerReleaseUi), OnRadioBearerRelease),
                ComposerTaskBuilder.Receive<RrcConnectionSetup>(ie => ie.IsMessage(MessageIdentity.L3RrcConnectionSetup), OnRrcConnectionSetup),
                ComposerTaskBuilder.Receive<CellUpdateConfirm>(ie => ie.IsMessage(MessageIdentity.CellUpdateConfirm), OnCellUpdateConfirm),
                ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(ie => ie.IsMessage(MessageIdentity.RadioBearerReconfiguration), OnRadioBearerReconfiguration),
                ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(ie => ie.IsMessage(MessageIdentity.L3ReconfigurationTransportCha), OnTransportChannelReconfiguration),
                ComposerTaskBuilder.Receive<HspaSessionType>(ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), OnHspaSessionType),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(EquipmentInformationIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault() {
            // Returns a fresh instance, and because this class declares no fields, this method
            // carries nothing over from the current one.
            return new HspaUplinkEdchTtiComposer();
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg) {
            // A message that fails to decode is dropped here without any call, so no TTI output
            // comes from it.
            if(msg.TryDecodeMessage()) {
                byte? edchTti = ExtendsRrcRadioBearerSetup.GetEdchTti(msg);
                // A null result means the message held no E-DCH TTI, and nothing is created for
                // it.
                if(edchTti.HasValue) {
                    CreateIfChanged(msg.UtcTime, edchTti.Value);
                }
            }
        }

        private void OnRadioBearerRelease(RadioBearerRelease msg) {
            if(msg.TryDecodeMessage()) {
                // Release messages follow the same steps as setup, only through the
                // release-specific helper.
                byte? edchTti = ExtendsRrcRadioBearerRelease.GetEdchTti(msg);
                if(edchTti.HasValue) {
                    CreateIfChanged(msg.UtcTime, edchTti.Value);
                }
            }
        }

        private void OnRrcConnectionSetup(RrcConnectionSetup msg) {
            if(msg.TryDecodeMessage()) {
                byte? edchTti = ExtendsRrcConnectionSetup.GetEdchTti(msg);
                if (edchTti.HasValue) {
                    CreateIfChanged(msg.UtcTime, edchTti.Value);
                }
            }
        }

        private void OnCellUpdateConfirm(CellUpdateConfirm msg) {
            if (msg.TryDecodeMessage()) {
                // Cell update confirm uses its own helper, and either a decode failure or a
                // missing TTI ends the handler without output.
                byte? edchTti = ExtendsRrcCellUpdateConfirm.GetEdchTti(msg);
                if (edchTti.HasValue) {
                    CreateIfChanged(msg.UtcTime, edchTti.Value);
                }
            }
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg) {
            if(msg.TryDecodeMessage()) {
                byte? edchTti = ExtendsRrcRadioBearerReconfiguration.GetEdchTti(msg);
                // Only the extension helper differs by message type; the decode, null check and
                // CreateIfChanged call match the other RRC handlers.
                if(edchTti.HasValue) {
                    CreateIfChanged(msg.UtcTime, edchTti.Value);
                }					
            }
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg) {
            if(msg.TryDecodeMessage()) {
                byte? edchTti = ExtendsRrcTransportChannelReconfiguration.GetEdchTti(msg);
                if(edchTti.HasValue) {
                    CreateIfChanged(msg.UtcTime, edchTti.Value);
                }
            }
        }

        private void OnHspaSessionType(HspaSessionType ie) {
            // Only a session type that fails the null-and-in-context check closes the TTI; one
            // that passes is otherwise ignored by this composer.
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
                CreateOutOfContext(ie.UtcTime);
            }			
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            // A disconnect closes the TTI unconditionally, stamped with the disconnect's own time.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
