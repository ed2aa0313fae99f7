/*
 * Averages the frame length of the frames on PHY_CHAN 0 from decoded Qualcomm RLP transmit-frame
 * messages and emits it as a data size per frame. OnActivate accepts transmit frames, status
 * snapshots and the base composer task. A status snapshot forces an out-of-context result only
 * when the base class's latest CDMA RF mode is in context and UNKNOWN. A message with no PHY_CHAN
 * 0 frame, or an average outside 0 to 65535, also gives an out-of-context result.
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

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), ComposerDependency(MessageIdentity.QualcommRlpTxFrames), ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    public class CdmaRfchFrameLengthComposer : NORRIRA.Refinement.Shared.CdmaRfchFrameLengthComposer
    {
        private const float MinValueFrameLength = 0f;
        private const float MaxValueFrameLength = 65535f;

        public CdmaRfchFrameLengthComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(msg => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames), new ComposerHandler<QualcommRlpTxFrames>(this.OnQualcommRlpTxFrames)), ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), new ComposerHandler<QualcommStatusSnapshotResponse>(this.OnQualcommStatusSnapshotResponse)), base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaRfchFrameLengthComposer();
        }

        private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
        {
            // An undecodable message returns early with no output.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            int num = 0;
            float num2 = 0f;
            foreach (IeRlpFramesEx end in msg.RlpFramesArray)
            {
                if (end.PHY_CHAN == 0)
                {
                    // FRAME_LEN is added into a float sum, so the average is kept in single
                    // precision.
                    num2 += end.FRAME_LEN;
                    num++;
                }
            }
            // With no matching frame this float division gives NaN rather than an exception, and
            // the count check handles that first. Example: frames of 10, 20 and 30 on PHY_CHAN 0
            // average to 20.
            float num3 = num2 / ((float) num);
            if (num == 0)
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
            else if ((num3 >= 0f) && (num3 <= 65535f))
            {
                // The quotient is recomputed here and then widened to double for the data size.
                base.CreateIfChanged(msg.UtcTime, new DataSize((double) (num2 / ((float) num)), Unit.OctetPerFrame));
            }
            else
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // This fires only when the snapshot decodes and the latest RF mode is both in context
            // and UNKNOWN; any other snapshot is ignored.
            if (msg.TryDecodeMessage() && (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaRfMode) && (base.LatestCdmaRfMode.Value == CdmaRfModeValue.UNKNOWN)))
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
