/*
 * Averages the transmit rate of the frames on PHY_CHAN 0 from decoded Qualcomm RLP transmit-frame
 * messages and emits it as a throughput in Kbps. OnActivate accepts transmit frames, status
 * snapshots and the base composer task. Status snapshots force an out-of-context result only when
 * the base class's latest CDMA RF mode is in context and UNKNOWN. An average outside 0 to 162600,
 * or a message with no PHY_CHAN 0 frame, also gives an out-of-context result.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using Business;
    using Composer;
    using Decoder.Framework;
    using Decoder.Messages.Qualcomm;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;
    using Refinement;
    using Shared;
    using System;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerDependency(MessageIdentity.QualcommRlpTxFrames), ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    public class CdmaRfchBitrateComposer : NORRIRA.Refinement.Shared.CdmaRfchBitrateComposer
    {
        private const double MinValueThroughput = 0.0;
        private const double MaxValueThroughputCdma = 162600.0;

        public CdmaRfchBitrateComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(msg => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames), new ComposerHandler<QualcommRlpTxFrames>(this.OnQualcommRlpTxFrames)), ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), new ComposerHandler<QualcommStatusSnapshotResponse>(this.OnQualcommStatusSnapshotResponse)), base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaRfchBitrateComposer();
        }

        private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
        {
            if (msg.TryDecodeMessage())
            {
                int num = 0;
                float num2 = 0f;
                foreach (IeRlpFramesEx end in msg.RlpFramesArray)
                {
                    if (end.PHY_CHAN == 0)
                    {
                        // Each raw PHY_CHAN_RATE is divided by 10 before it is summed; raw rates
                        // 1536 and 768 become 153.6 and 76.8.
                        num2 += Convert.ToSingle((double) (Convert.ToDouble(end.manual.PHY_CHAN_RATE) / 10.0));
                        num++;
                    }
                }
                // With no matching frame this float division gives NaN rather than throwing, and
                // the count check handles that first. The example above averages to 115.2.
                float num3 = num2 / ((float) num);
                if (num == 0)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
                else if ((num3 >= 0.0) && (num3 <= 162600.0))
                {
                    // This uses Create rather than CreateIfChanged, and it recomputes the quotient
                    // from num2 and num instead of reusing num3.
                    base.Create(msg.UtcTime, new Throughput((double) (num2 / ((float) num)), Unit.Kbps));
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // All three conditions must hold: the snapshot decodes, the latest RF mode passes the
            // null and in-context check, and that mode is UNKNOWN. Otherwise the snapshot is
            // ignored.
            if (msg.TryDecodeMessage() && (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaRfMode) && (base.LatestCdmaRfMode.Value == CdmaRfModeValue.UNKNOWN)))
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
