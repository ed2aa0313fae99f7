/*
 * Keeps a running average of HiSilicon TD-SCDMA HSDPA CQI/TBS index reports on top of the shared
 * HS CQI average composer. Each message is decoded. A failed decode, missing CQI information, or
 * an index of zero marks the average out of context. Otherwise the sample is folded into the
 * current in-context average, weighted by the base measurement count, or it starts a new average.
 * Here the HiSilicon receiver is listed before the inherited task in the Choice.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_Tds_LowLevelPcc_HsdpaCqiInformation)]
    public class HsCqiAverageComposer : Shared.HsCqiAverageComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaCqiInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_Tds_LowLevelPcc_HsdpaCqiInformation), OnHiSiliconUeTdsHsdpaCqiInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new HsCqiAverageComposer();
        }

        private void OnHiSiliconUeTdsHsdpaCqiInformation(HiSiliconUeTdsHsdpaCqiInformation msg)
        {
            // Because || short-circuits, the null and zero checks run only after a successful
            // decode. An index of 0 counts as no usable sample.
            if (!msg.TryDecodeMessage() || msg.TdsHsdpaCqiInformation == null || msg.TdsHsdpaCqiInformation.CqiTbsIndex == 0)
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
            else if (base.LatestHsCqiAverage != null && base.LatestHsCqiAverage.InContext)
            {
                // This is an incremental mean in integer arithmetic. For example, an average of 10
                // over 3 measurements plus a new index of 14 gives (30 + 14) / 4 = 11, with the
                // division truncating. The stored average is cast to int before weighting.
                int tempSampleAverage = (((int)base.LatestHsCqiAverage.Value * base.HsCqiMeasurementCount) + msg.TdsHsdpaCqiInformation.CqiTbsIndex) / (base.HsCqiMeasurementCount + 1);
                base.CreateIfChanged(msg.UtcTime, tempSampleAverage);
            }
            else
            {
                // With no in-context previous average, the sample itself becomes the value.
                base.CreateIfChanged(msg.UtcTime, Convert.ToInt32(msg.TdsHsdpaCqiInformation.CqiTbsIndex));
            }
        }
        #endregion
    }
}
