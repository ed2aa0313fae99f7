/*
 * Converts POLQA downlink PESQ-ready messages into MOS records for the downlink score composer.
 * OnActivate offers five receivers plus the inherited base task. Only PesqReady can yield a score,
 * and only after it decodes, carries the optional score and that score passes Mos.IsWithinRange.
 * An out-of-range score, a ReleaseComplete, a decoded CallAnalysisReady or ErrorReport, and a
 * decoded SynchStatus whose synchState is zero each call CreateOutOfContext with the message's UTC
 * time. No fields are held, so OnCreateDefault returns a plain new instance.
 */
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Pesq.SpeechQuality
{
    /// <summary>
    /// Provides a composer for calculating a pesqScore in the downlink using the POLQA test PESQ data message (0x3200/0x4001).
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Drive)]
    [ComposerProducerIdentity(ProducerIdentity.Phone)]
    [ComposerDependency(MessageIdentity.PesqReady)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    [ComposerDependency(MessageIdentity.CallAnalysisReady)]
    [ComposerDependency(MessageIdentity.SynchStatus)]
    [ComposerDependency(MessageIdentity.ErrorReport)]    
    public class PesqScoreDownlinkComposer : NORRIRA.Refinement.Shared.PesqScoreDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PesqReady>(msg => msg.IsMessage(MessageIdentity.PesqReady), OnPesqReady),
                ComposerTaskBuilder.Receive<CallAnalysisReady>(msg => msg.IsMessage(MessageIdentity.CallAnalysisReady), OnCallAnalysisReady),
                ComposerTaskBuilder.Receive<ReleaseComplete>(msg => msg.IsMessage(MessageIdentity.ReleaseComplete), OnReleaseComplete),
                ComposerTaskBuilder.Receive<SynchStatus>(msg => msg.IsMessage(MessageIdentity.SynchStatus), OnSynchStatus),
                ComposerTaskBuilder.Receive<ErrorReport>(msg => msg.IsMessage(MessageIdentity.ErrorReport), OnErrorReport),
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new PesqScoreDownlinkComposer();
        }

        private void OnPesqReady(PesqReady msg)
        {
            // If decoding fails the message is dropped silently, so neither a score nor an
            // out-of-context call follows.
            if (msg.TryDecodeMessage())
            {
                double mosValue;
                if (msg.OptionalpesqScore != null)
                {
                    // Scaling by 10000 turns a raw 42500 into 4.25 before the range check.
                    mosValue = msg.OptionalpesqScore.Value / 10000.0;

                    if (Mos.IsWithinRange(mosValue))
                    {
                        Create(msg.UtcTime, new AqmMosData(new Mos(mosValue), MediaBearerType.Amr));
                    }
                    else
                    {
                        // A decoded score outside the Mos range is not stored and instead marks
                        // the time as out of context.
                        CreateOutOfContext(msg.UtcTime);
                    }

                }
            }
        }

        private void OnReleaseComplete(ReleaseComplete msg)
        {
            CreateOutOfContext(msg.UtcTime);
        }

        private void OnSynchStatus(SynchStatus msg)
        {
            // Both conditions are needed, because an undecodable message or any non-zero state
            // leaves the composer untouched.
            if (msg.TryDecodeMessage() && msg.synchState == 0)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
        private void OnCallAnalysisReady(CallAnalysisReady msg)
        {
            // Unlike ReleaseComplete, this message must decode before it has any effect.
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnErrorReport(ErrorReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

    }
}
