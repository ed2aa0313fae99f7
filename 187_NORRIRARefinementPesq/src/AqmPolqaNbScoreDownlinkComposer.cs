/*
 * Turns AQM POLQA narrowband downlink results into MOS records for the composer pipeline.
 * OnActivate builds a choice over four message receivers plus the inherited base task. A PesqReady
 * with a score produces a MOS record through Create. A uint.MaxValue score, a ReleaseComplete, a
 * decoded SynchStatus with state zero or a decoded ErrorReport each call CreateOutOfContext with
 * the message time. The class keeps no state of its own, and OnCreateDefault supplies a fresh
 * instance.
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

namespace NORRIRA.Refinement.Pesq
{
    /// <summary>
    /// Provides a composer for calculating a pesqScore in the downlink using the AQM POLQANB test PESQ data message (0x3200/0x4001).
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Drive)]
    [ComposerProducerIdentity(ProducerIdentity.Phone)]
    [ComposerDependency(MessageIdentity.PesqReady)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    [ComposerDependency(MessageIdentity.SynchStatus)]
    [ComposerDependency(MessageIdentity.ErrorReport)]    
    public class AqmPolqaNbScoreDownlinkComposer : NORRIRA.Refinement.Shared.PolqaNbScoreDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a message-identity test with its handler, and BaseComposerTask is
            // kept as the last alternative so the inherited behaviour still takes part.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PesqReady>(msg => msg.IsMessage(MessageIdentity.PesqReady), OnPesqReady),
                ComposerTaskBuilder.Receive<ReleaseComplete>(msg => msg.IsMessage(MessageIdentity.ReleaseComplete), OnReleaseComplete),
                ComposerTaskBuilder.Receive<SynchStatus>(ie => ie.IsMessage(MessageIdentity.SynchStatus), OnSynchStatus),
                ComposerTaskBuilder.Receive<ErrorReport>(ie => ie.IsMessage(MessageIdentity.ErrorReport), OnErrorReport),
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new AqmPolqaNbScoreDownlinkComposer();
        }

        private void OnPesqReady(PesqReady msg)
        {
            // A message without the optional score is ignored, so there is neither a record nor an
            // out-of-context call.
            if (msg.OptionalpolqaNbScore != null)
            {
                if (msg.OptionalpolqaNbScore.Value != uint.MaxValue)
                {
                    // The raw score is in ten-thousandths, so 35000 gives a MOS of 3.5, which is
                    // tagged with the AMR bearer type.
                    double mosValue = msg.OptionalpolqaNbScore.Value / 10000.0;
                    Create(msg.UtcTime, new AqmMosData(new Mos(mosValue), MediaBearerType.Amr));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnReleaseComplete(ReleaseComplete msg)
        {
            CreateOutOfContext(msg.UtcTime);
        }

        private void OnSynchStatus(SynchStatus msg)
        {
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
