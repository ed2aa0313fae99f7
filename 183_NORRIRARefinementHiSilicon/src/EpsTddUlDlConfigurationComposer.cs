/*
 * Adds HiSilicon LTE camp-cell-info messages as a source for the shared TDD uplink/downlink
 * configuration composer. The handler decodes each matching message. When the optional
 * configuration value is present, it narrows the value to a byte and records it if it has changed.
 * Unlike the special subframe handler, this one does not check the work mode and does not mark the
 * value out of context.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_UeCampCellInfo_Lte)]
    public class EpsTddUlDlConfigurationComposer : Shared.EpsTddUlDlConfigurationComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The inherited branch here is SharedComposerTask, not BaseComposerTask.
            return
                ComposerTaskBuilder.Choice(SharedComposerTask
                    , ComposerTaskBuilder.Receive<HiSiliconUeCampCellInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeCampCellInfo_Lte), OnHiSiliconUeCampCellInfo));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTddUlDlConfigurationComposer();
        }

        private void OnHiSiliconUeCampCellInfo(HiSiliconUeCampCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                int? dlUlConfiguration = msg.OptionalSa;

                // An absent value leaves the last recorded configuration unchanged.
                if (dlUlConfiguration != null)
                {
                    // The nullable int is narrowed to the byte type that CreateIfChanged takes
                    // here.
                    base.CreateIfChanged(msg.UtcTime, (byte)dlUlConfiguration.Value);
                }
            }
        }
    }
}
