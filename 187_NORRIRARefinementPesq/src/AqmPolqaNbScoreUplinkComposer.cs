/*
 * Turns decoded uplink score messages into MOS samples and marks the measurement out of context
 * when a call is released, synchronization is lost or an error is reported. OnActivate routes each
 * of the four message kinds to its handler. The score handler divides a scaled integer by 10000
 * before passing it to Create. A sentinel score leads to CreateOutOfContext instead.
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
    [ComposerDependency(MessageIdentity.ErrorReport)]
    [ComposerDependency(MessageIdentity.PESQ_UL_EXT_N_SCORE)]
    [ComposerProducerIdentity(ProducerIdentity.PESQ)]
    [ComposerDependency(MessageIdentity.PESQ_SYNCH_STATUS)]
    [ComposerProducerIdentity(ProducerIdentity.PESQDL)]
    [ComposerDependency(MessageIdentity.IP_RELEASE_COMPLETE)]
    public class AqmPolqaNbScoreUplinkComposer : PolqaNbScoreUplinkComposer
    {

        public AqmPolqaNbScoreUplinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Each receiver checks the message identity before its handler runs; BaseComposerTask
            // is the last alternative, so inherited handling stays available next to these four.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PesqReadyUplink>(
                    msg => msg.IsMessage(MessageIdentity.PESQ_UL_EXT_N_SCORE), OnPesqReadyUplink),
                ComposerTaskBuilder.Receive<ReleaseComplete>(
                    msg => msg.IsMessage(MessageIdentity.IP_RELEASE_COMPLETE), OnReleaseComplete),
                ComposerTaskBuilder.Receive<SynchStatus>(
                    ie => ie.IsMessage(MessageIdentity.PESQ_SYNCH_STATUS), OnSynchStatus),
                ComposerTaskBuilder.Receive<ErrorReport>(
                    ie => ie.IsMessage(MessageIdentity.ErrorReport), OnErrorReport),
                BaseComposerTask);
        }

        /// <summary>
        /// Returns this derived type rather than the base composer, so a default instance built
        /// through this hook keeps the overridden OnActivate.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new AqmPolqaNbScoreUplinkComposer();
        }

        void OnPesqReadyUplink(PesqReadyUplink msg)
        {
            // A message that fails to decode or has a header reserved value other than 0x04 is
            // dropped without any output.
            if (msg.TryDecodeMessage() && msg.HeaderReserved == 0x04)
            {
                // A missing optional score produces nothing at all, unlike the sentinel case
                // below.
                if (msg.OptionalpolqaNbScore != null)
                {
                    // uint.MaxValue marks an unavailable score and switches to out-of-context
                    // output.
                    if (msg.OptionalpolqaNbScore.Value != uint.MaxValue)
                    {
                        // The raw score is in units of 1/10000, so 35000 becomes a MOS of 3.5.
                        double polqaNb = msg.OptionalpolqaNbScore.Value / 10000D;
                        Create(msg.UtcTime, new AqmMosData(new Business.Mos(polqaNb), MediaBearerType.Hevc));
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        void OnReleaseComplete(ReleaseComplete msg)
        {
            // Release produces out-of-context output without any decode check.
            CreateOutOfContext(msg.UtcTime);
        }

        void OnSynchStatus(SynchStatus msg)
        {
            // Only a decoded NotSynchronized state ends the context; other states and undecodable
            // messages are ignored.
            if (msg.TryDecodeMessage() && msg.synchState == (uint)SynchStatusEnum.NotSynchronized)
                CreateOutOfContext(msg.UtcTime);
        }

        void OnErrorReport(ErrorReport msg)
        {
            // Any error report that decodes ends the context, whatever it contains.
            if (msg.TryDecodeMessage())
                CreateOutOfContext(msg.UtcTime);
        }

    }
}
