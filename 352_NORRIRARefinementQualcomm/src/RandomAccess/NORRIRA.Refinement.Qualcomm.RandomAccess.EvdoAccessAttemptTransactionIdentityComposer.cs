/*
 * Records the transaction identity of EV-DO access and connection attempts, taken from two
 * Qualcomm message kinds, through the shared base composer. Each handler decodes its message
 * first. It publishes TransactionId with base.Create when the value is below 0xff, and writes an
 * out-of-context record at the message time when it is 0xff or more. The two handlers are
 * identical apart from the message type, so a change to the threshold must be made in both.
 */
namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerDependency(MessageIdentity.Qualcomm1xEvdoAccessAttempt), ComposerDependency(MessageIdentity.Qualcomm1xEvdoConnectionAttempt)]
    public class EvdoAccessAttemptTransactionIdentityComposer : global::NORRIRA.Refinement.Shared.EvdoAccessAttemptTransactionIdentityComposer
    {
        private const byte InvalidTransactionId = 0xff;

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new NORRIRA.Refinement.Composer.IComposerTask[] { base.BaseComposerTask, NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoAccessAttempt>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAccessAttempt), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoAccessAttempt>(this.OnQualcomm1xEvdoAccessAttempt)), NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectionAttempt>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoConnectionAttempt), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoConnectionAttempt>(this.OnQualcomm1xEvdoConnectionAttempt)) });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAccessAttemptTransactionIdentityComposer();
        }

        private void OnQualcomm1xEvdoAccessAttempt(Qualcomm1xEvdoAccessAttempt msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // For example, a TransactionId of 12 is published as 12, while 0xff produces only an
            // out-of-context record.
            if (msg.TransactionId < 0xff)
            {
                base.Create(msg.UtcTime, msg.TransactionId);
            }
            else
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcomm1xEvdoConnectionAttempt(Qualcomm1xEvdoConnectionAttempt msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // This uses the same threshold as the access-attempt handler. A decode failure above
            // returns before any record is written.
            if (msg.TransactionId < 0xff)
            {
                base.Create(msg.UtcTime, msg.TransactionId);
            }
            else
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
