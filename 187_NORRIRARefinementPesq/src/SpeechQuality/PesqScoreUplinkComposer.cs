/*
 * Converts POLQA uplink PESQ-ready messages into MOS records for the uplink score composer.
 * OnActivate offers four receivers plus the inherited base task. A decoded PesqReadyUplink whose
 * HeaderReserved is 0, 1, 3 or uint.MaxValue and that carries a score produces a MOS record. When
 * Mos.IsWithinRange rejects that score, it produces an out-of-context call instead.
 * ReleaseComplete, a decoded ErrorReport and a decoded SynchStatus with state zero also call
 * CreateOutOfContext, and the class holds no state.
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
    /// Provides a composer for calculating a pesqScore in the uplink using the POLQA test PESQ data message (0x3200/0x4001).
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Drive)]
    [ComposerProducerIdentity(ProducerIdentity.Phone)]
    [ComposerDependency(MessageIdentity.PesqReadyUplink)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    [ComposerDependency(MessageIdentity.SynchStatus)]
    [ComposerDependency(MessageIdentity.ErrorReport)]
    public class PesqScoreUplinkComposer : NORRIRA.Refinement.Shared.PesqScoreUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PesqReadyUplink>(msg => msg.IsMessage(MessageIdentity.PesqReadyUplink), OnPesqReadyUplink),
                ComposerTaskBuilder.Receive<ReleaseComplete>(msg => msg.IsMessage(MessageIdentity.ReleaseComplete), OnReleaseComplete),
                ComposerTaskBuilder.Receive<SynchStatus>(ie => ie.IsMessage(MessageIdentity.SynchStatus), OnSynchStatus),
                ComposerTaskBuilder.Receive<ErrorReport>(ie => ie.IsMessage(MessageIdentity.ErrorReport), OnErrorReport),
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new PesqScoreUplinkComposer();
        }

        private void OnPesqReadyUplink(PesqReadyUplink msg)
        {
            if (msg.TryDecodeMessage())
            {
                double mosValue;

                // Any other HeaderReserved value, such as 2, or a missing score makes the message
                // a no-op rather than an out-of-context event.
                if (((msg.HeaderReserved == 0) || (msg.HeaderReserved == 1) || (msg.HeaderReserved == 3) || (msg.HeaderReserved == uint.MaxValue)) && (msg.OptionalpesqScore != null))
                {
                    // The raw value is in ten-thousandths, so 30000 becomes 3.0, which is then
                    // range-checked.
                    mosValue = msg.OptionalpesqScore.Value / 10000.0;
                    if (Mos.IsWithinRange(mosValue))
                    {
                        Create(msg.UtcTime, new AqmMosData(new Mos(mosValue), MediaBearerType.Amr));
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnReleaseComplete(ReleaseComplete msg)
        {
            // ReleaseComplete is acted on without decoding, unlike the other three message kinds.
            CreateOutOfContext(msg.UtcTime);
        }

        private void OnSynchStatus(SynchStatus msg)
        {
            // The message is ignored unless it decodes and its synchState is exactly zero.
            if (msg.TryDecodeMessage() && msg.synchState == 0)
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
