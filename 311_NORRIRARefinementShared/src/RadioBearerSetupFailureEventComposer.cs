/*
 * Emits a radio bearer setup failure event, carrying its failure cause, for each
 * RadioBearerSetupFailure message that decodes.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using RadioBearerSetupFailure = NORRIRA.Decoder.Messages.L3.RadioBearerSetupFailure;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.ApplicationEvent)]
    [ComposerDependencyAttribute(MessageIdentity.RadioBearerSetupFailure)]
    public sealed class RadioBearerSetupFailureEventComposer : NORRIRA.InformationElement.RadioBearerSetupFailureEventComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioBearerSetupFailure>(
                    msg => msg.IsMessage(MessageIdentity.RadioBearerSetupFailure), OnRadioBearerSetupFailureEvent));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new RadioBearerSetupFailureEventComposer();
        }

        private void OnRadioBearerSetupFailureEvent(RadioBearerSetupFailure msg)
        {
           // A message that fails to decode produces no event. When decoding succeeds, a present
           // failure cause is mapped through GetFailureCauseEnum. When the cause is absent, a
           // default-constructed FailureCauseWithProtErrValue is sent instead of null.
           if(msg.TryDecodeMessage())
                base.Create(msg.UtcTime, msg.failureCause!=null?Utility.Event.Misc.ExtendsFailureCauseWithProtErrValue.GetFailureCauseEnum(msg.failureCause):(new Utility.Event.Misc.FailureCauseWithProtErrValue()));
        }
    }
}
