/*
 * Maps downlink score messages to MOS samples and marks the measurement out of context on release,
 * lost synchronization or error reports. OnActivate sends each message kind to a handler. The
 * score handler scales an integer score by 1/10000 for Create, and a uint.MaxValue score calls
 * CreateOutOfContext instead.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Pesq
{
    [ComposerProducerIdentity(ProducerIdentity.PESQ)]
    [ComposerDependency(MessageIdentity.PesqReady)]
    [ComposerDependency(MessageIdentity.PESQ_SYNCH_STATUS)]
    [ComposerProducerIdentity(ProducerIdentity.PESQDL)]
    [ComposerDependency(MessageIdentity.IP_RELEASE_COMPLETE)]
    [ComposerDependency(MessageIdentity.ErrorReport)]
    public class AqmPolqaSwbScoreDownlinkComposer : PolqaSwbScoreDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The receivers filter on message identity, and BaseComposerTask is offered last so
            // base-class handling stays available.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PesqReady>(
                    msg => msg.IsMessage(MessageIdentity.PesqReady), OnPesqReady),
                ComposerTaskBuilder.Receive<ReleaseComplete>(
                    msg => msg.IsMessage(MessageIdentity.IP_RELEASE_COMPLETE), OnReleaseComplete),
                ComposerTaskBuilder.Receive<SynchStatus>(
                    ie => ie.IsMessage(MessageIdentity.PESQ_SYNCH_STATUS), OnSynchStatus),
                ComposerTaskBuilder.Receive<ErrorReport>(
                    ie => ie.IsMessage(MessageIdentity.ErrorReport), OnErrorReport),
                BaseComposerTask);
        }

        /// <summary>
        /// Returning this type keeps the overridden OnActivate on default instances built through
        /// this hook.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new AqmPolqaSwbScoreDownlinkComposer();
        }

        #region Event Handling

        /// <summary>
        /// Reads the optional score straight from the message without calling TryDecodeMessage
        /// first, unlike the other handlers here.
        /// </summary>
        void OnPesqReady(PesqReady msg)
        {
            // An absent score produces no output.
            if (msg.OptionalpolqaSwbScore != null)
            {
                if (msg.OptionalpolqaSwbScore.Value != uint.MaxValue)
                {
                    // A raw value of 42500 gives a MOS of 4.25.
                    double polqaSwb = msg.OptionalpolqaSwbScore.Value / 10000D;
                    Create(msg.UtcTime, new AqmMosData(new Business.Mos(polqaSwb), MediaBearerType.Hevc));
                }
                else
                {
                    // The uint.MaxValue sentinel means no score, so the sample is replaced by
                    // out-of-context output.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        void OnReleaseComplete(ReleaseComplete msg)
        {
            CreateOutOfContext(msg.UtcTime);
        }

        void OnSynchStatus(SynchStatus msg)
        {
            // Only a successfully decoded NotSynchronized state triggers out-of-context output.
            if (msg.TryDecodeMessage() && msg.synchState == (uint)SynchStatusEnum.NotSynchronized)
                CreateOutOfContext(msg.UtcTime);
        }

        void OnErrorReport(ErrorReport msg)
        {
            if (msg.TryDecodeMessage())
                CreateOutOfContext(msg.UtcTime);
        }
        #endregion
    }
}
