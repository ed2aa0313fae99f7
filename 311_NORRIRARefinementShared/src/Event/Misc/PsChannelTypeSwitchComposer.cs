/*
 * Detects packet-switched channel type switches between a DCH state and the FACH or PCH states by
 * following radio bearer reconfiguration procedures. RrcState information elements update
 * latestRrcState, and OnFinalCompose2 copies that into previousRrcState after each composition
 * pass. A RadioBearerReconfiguration compares previousRrcState with the target state carried in
 * the message and records a pending switch type. A later Complete or Failure message then emits
 * the matching event and clears the pending type, so each reconfiguration yields at most one
 * event.
 */
namespace NORRIRA.Refinement.Shared.Event.Misc
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentityAttribute(IdentityRepository.ProducerIdentity.L3Signaling)]
    [ComposerDependencyAttribute(IdentityRepository.MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependencyAttribute(IdentityRepository.MessageIdentity.RadioBearerReconfigurationComplete)]
    [ComposerDependencyAttribute(IdentityRepository.MessageIdentity.RadioBearerReconfigurationFailure)]
    [ComposerDependencyAttribute(IdentityRepository.MessageIdentity.RadioBearerReconfigurationTdScdma)]
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.RrcState)]
    public sealed class PsChannelTypeSwitchComposer : NORRIRA.InformationElement.PsChannelTypeSwitchComposer
    {
        /// <summary>
        /// Pending switch type; null when no classified reconfiguration is waiting for its Complete
        /// or Failure.
        /// </summary>
        private Refinement.Utility.Event.Misc.PsChannelTypeSwitchType? activePsChannelTypeSwitchType;
        /// <summary>
        /// Most recent RrcState element received; only the RrcState receive task writes it.
        /// </summary>
        private RrcState latestRrcState;
        /// <summary>
        /// Snapshot of latestRrcState taken at the end of each OnFinalCompose2; reconfiguration
        /// handling reads this snapshot, not the latest value.
        /// </summary>
        private RrcState previousRrcState;

        protected override IComposerTask OnActivate()
        {
            // Each incoming input is matched by type and identity to one of the four receive
            // branches.
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<RrcState>
                    (
                        ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RrcState),
                        (ie) =>
                        {
                            this.latestRrcState = ie;
                        }
                    ),
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>
                        (
                            msg => msg.IsMessage(IdentityRepository.MessageIdentity.RadioBearerReconfiguration),
                            this.OnRadioBearerReconfiguration
                        ),
                    ComposerTaskBuilder.Receive<RadioBearerReconfigurationComplete>
                        (
                            msg => msg.IsMessage(IdentityRepository.MessageIdentity.RadioBearerReconfigurationComplete),
                            this.OnRadioBearerReconfigurationComplete
                        ),
                    ComposerTaskBuilder.Receive<RadioBearerReconfigurationFailure>
                        (
                            msg => msg.IsMessage(IdentityRepository.MessageIdentity.RadioBearerReconfigurationFailure),
                            this.OnRadioBearerReconfigurationFailure
                        )
                );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // The copy runs after the base composition, so the state seen up to this pass becomes
            // the reference for later reconfigurations.
            this.previousRrcState = this.latestRrcState;
        }

        protected override IComposer OnCreateDefault()
        {
            return new PsChannelTypeSwitchComposer();
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Any earlier pending switch is dropped first, so a reconfiguration that never got its
            // Complete or Failure cannot leak into a later procedure.
            this.activePsChannelTypeSwitchType = null;

            // Without a previous state in context, the switch cannot be classified and nothing
            // stays pending.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.previousRrcState))
            {
                RRC_StateIndicator? rrcState = ExtendsRrcRadioBearerReconfiguration.GetRrcState(msg);

                // A message that carries no target RRC state leaves nothing pending.
                if (rrcState.HasValue)
                {
                    // For example, previous CellDch with target CELL_FACH gives DchToFach;
                    // previous CellPch with target CELL_DCH gives FachToDch; previous CellFach
                    // with target CELL_PCH gives nothing. Previous states not listed fall through
                    // without setting a type.
                    switch (this.previousRrcState.Value)
                    {
                        case RrcStateValue.CellDch:
                            // Any target other than CELL_DCH counts as DchToFach, including the
                            // PCH states.
                            if (rrcState.Value != RRC_StateIndicator.CELL_DCH)
                            {
                                this.activePsChannelTypeSwitchType = Refinement.Utility.Event.Misc.PsChannelTypeSwitchType.DchToFach;
                            }
                            break;
                        case RrcStateValue.CellFach:
                        case RrcStateValue.CellPch:
                        case RrcStateValue.UraPch:
                            if (rrcState.Value == RRC_StateIndicator.CELL_DCH)
                            {
                                this.activePsChannelTypeSwitchType = Refinement.Utility.Event.Misc.PsChannelTypeSwitchType.FachToDch;
                            }
                            break;
                    }
                }
            }
        }

        private void OnRadioBearerReconfigurationComplete(RadioBearerReconfigurationComplete msg)
        {
            // An event is raised only while a switch is pending; clearing it afterwards means a
            // repeated Complete for the same procedure is ignored.
            if (msg.TryDecodeMessage() && this.activePsChannelTypeSwitchType.HasValue)
            {
                this.CreateComplete(msg.UtcTime, this.activePsChannelTypeSwitchType.Value);
                this.activePsChannelTypeSwitchType = null;
            }
        }

        private void OnRadioBearerReconfigurationFailure(RadioBearerReconfigurationFailure msg)
        {
            // Failure mirrors Complete: it reports the pending switch as failed and clears it.
            if (msg.TryDecodeMessage() && this.activePsChannelTypeSwitchType.HasValue)
            {
                this.CreateFailure(msg.UtcTime, this.activePsChannelTypeSwitchType.Value);
                this.activePsChannelTypeSwitchType = null;
            }
        }
    }
}
