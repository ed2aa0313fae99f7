/*
 * Computes the downlink transport channel block error rate as a percentage from HiSilicon TD-SCDMA
 * DPCH BLER information messages. It divides the NACKed transport block count by the total block
 * count. Messages that fail to decode produce nothing, and a non-positive total is reported as out
 * of context.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsUeDpchBlerInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaTransportChannelBlerTotalDownlinkComposer : Shared.TdscdmaTransportChannelBlerTotalDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsUeDpchBlerInformation>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeDpchBlerInformation),
                OnHiSiliconUeTdsUeDpchBlerInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTransportChannelBlerTotalDownlinkComposer();
        }

        private void OnHiSiliconUeTdsUeDpchBlerInformation(HiSiliconUeTdsUeDpchBlerInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A zero or negative block total would leave the ratio undefined, so it is
                // reported as out of context instead of dividing.
                if (msg.DpchBlerInfo.DpchTotalTbNum <= 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // The double keeps this from being integer division. Five NACKed
                    // blocks out of 200 gives 2.5 percent instead of 0.
                    var percent = new PercentageValue(100.0 * msg.DpchBlerInfo.DpchTotalTbNack / msg.DpchBlerInfo.DpchTotalTbNum, Unit.Percent);
                    // As a further example, 40 NACKed blocks out of 160 gives 100.0 * 40 / 160 =
                    // 25 percent.
                    Create(msg.UtcTime, percent);
                }
            }
        }
    }
}
