/*
 * Emits one reconfiguration-failure event for each RadioBearerReconfigurationFailure message that
 * decodes, carrying the failure cause converted to an enum value. The class keeps no state, so
 * every message is handled independently.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;

    [ComposerProducerIdentityAttribute(IdentityRepository.ProducerIdentity.L3Signaling)]
    [ComposerDependencyAttribute(IdentityRepository.MessageIdentity.RadioBearerReconfigurationFailure)]
    public sealed class RadioBearerReconfigurationFailureEventComposer : NORRIRA.InformationElement.RadioBearerReconfigurationFailureEventComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The choice holds a single branch, so only matching failure messages reach the
            // handler.
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<RadioBearerReconfigurationFailure>
                    (
                        msg => msg.IsMessage(IdentityRepository.MessageIdentity.RadioBearerReconfigurationFailure),
                        this.OnRadioBearerReconfigurationFailureEvent
                    )
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new RadioBearerReconfigurationFailureEventComposer();
        }

        private void OnRadioBearerReconfigurationFailureEvent(RadioBearerReconfigurationFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A missing failureCause is reported as Undefined instead of being passed to
                // GetFailureCauseEnum; either way the event still uses the message time.
                this.Create(msg.UtcTime, msg.failureCause != null ? ExtendsFailureCauseWithProtErrValue.GetFailureCauseEnum(msg.failureCause) : FailureCauseWithProtErrValue.Undefined);
            }
        }
    }
}
