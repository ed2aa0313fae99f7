/*
 * Turns decoded Qualcomm 1x EV-DO access-attempt messages into maximum-probe-sequence values
 * through the shared base composer. OnActivate adds the access-attempt handler beside the base
 * task. Each decoded message yields either a value or an out-of-context entry stamped with the
 * message time.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    using InformationElement = NORRIRA.InformationElement.RandomAccess;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAccessAttempt)]
    public class EvdoAccessMaximumProbeSequencesComposer : Shared.EvdoAccessMaximumProbeSequencesComposer
    {
        /// <summary>
        /// Values at or above this bound are not reported as values; for example 254 becomes a
        /// value but 255 becomes an out-of-context entry.
        /// </summary>
        private const int InvalidProbeSequenceNumber = 255;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoAccessAttempt>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAccessAttempt), OnQualcomm1xEvdoAccessAttempt));
        }

        protected override IComposer OnCreateDefault ()
        {
            return new EvdoAccessMaximumProbeSequencesComposer();
        }

        private void OnQualcomm1xEvdoAccessAttempt(Qualcomm1xEvdoAccessAttempt msg)
        {
            // A message that fails to decode produces no entry of either kind.
            if (msg.TryDecodeMessage())
            {
                if (msg.MaxProbeSequence < InvalidProbeSequenceNumber)
                {
                    base.Create(msg.UtcTime, msg.MaxProbeSequence);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
