/*
 * Computes the TD-SCDMA voice frame error rate as a percentage from HiSilicon DPCH BLER
 * information messages. Each decoded message with block info and a nonzero voice total produces
 * one value. Any other message is ignored with no output.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using Business;
    using Composer;
    using Domain.Refinement;
    using IdentityRepository;
    using Decoder.Messages.HiSilicon;
    using DataModel;

    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(MessageIdentity.HiSiliconUeTdsUeDpchBlerInformation)]
    public class TdscdmaVoiceFrameErrorRateComposer : Shared.TdscdmaVoiceFrameErrorRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsUeDpchBlerInformation>(
                   msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeDpchBlerInformation), OnHiSiliconUeTdsUeDpchBlerInformation),
                   BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaVoiceFrameErrorRateComposer();
        }

        private void OnHiSiliconUeTdsUeDpchBlerInformation(HiSiliconUeTdsUeDpchBlerInformation msg)
        {
            // The zero check keeps the division below from dividing by zero.
            if(msg.TryDecodeMessage() && msg.DpchBlerInfo != null && msg.DpchBlerInfo.VoiceTotalNum != 0)
            {
                // Both counts are cast to double so the ratio is not truncated. For example, 3
                // errors out of 150 voice frames gives 3 / 150 * 100 = 2 percent.
                Create(msg.UtcTime, new PercentageValue((double)msg.DpchBlerInfo.VoiceERRNum / (double)msg.DpchBlerInfo.VoiceTotalNum * 100d, Unit.Percent));
            }
        }
    }
}
