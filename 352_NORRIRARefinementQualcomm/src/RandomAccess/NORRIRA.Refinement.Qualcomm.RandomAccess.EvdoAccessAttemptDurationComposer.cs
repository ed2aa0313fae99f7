/*
 * Records EV-DO access attempt durations from two Qualcomm message kinds, access attempts and
 * connection attempts, through the shared base composer. OnActivate routes each message identity
 * to its own handler beside the base class's task. Both handlers then do the same thing: decode
 * the message and call base.Create with its UtcTime and Duration. The duration's range is not
 * checked here, and nothing is written when decoding fails.
 */
namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerDependency(MessageIdentity.Qualcomm1xEvdoAccessAttempt), ComposerDependency(MessageIdentity.Qualcomm1xEvdoConnectionAttempt)]
    public class EvdoAccessAttemptDurationComposer : global::NORRIRA.Refinement.Shared.EvdoAccessAttemptDurationComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] { base.BaseComposerTask, NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoAccessAttempt>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAccessAttempt), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoAccessAttempt>(this.OnQualcomm1XEvdoAccessAttempt)), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectionAttempt>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoConnectionAttempt), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectionAttempt>(this.OnQualcomm1XEvdoConnectionAttempt)) });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAccessAttemptDurationComposer();
        }

        private void OnQualcomm1XEvdoAccessAttempt(Qualcomm1xEvdoAccessAttempt msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This is the same call the connection-attempt handler makes. The two attempt
                // kinds differ only in which handler ran, not in anything passed to Create.
                base.Create(msg.UtcTime, msg.Duration);
            }
        }

        private void OnQualcomm1XEvdoConnectionAttempt(Qualcomm1xEvdoConnectionAttempt msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A connection attempt that fails to decode is skipped silently, just like an
                // access attempt.
                base.Create(msg.UtcTime, msg.Duration);
            }
        }
    }
}
