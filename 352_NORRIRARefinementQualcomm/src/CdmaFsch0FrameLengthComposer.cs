/*
 * Averages the forward frame length from decoded Qualcomm RLP receive-frame messages. OnActivate
 * sends each matching message to OnQualcommRlpRxFrames and keeps the base composer task as another
 * choice. OnCreateDefault returns a fresh instance. The handler averages FRAME_LEN over the frames
 * whose PHY_CHAN is 2 and emits the result as a data size per frame. When no such frame exists, or
 * the average falls outside 0 to 65535, it marks the output out of context instead.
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
    using Refinement;
    using Shared;

    [ComposerDependency(MessageIdentity.QualcommRlpRxFrames), ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class CdmaFsch0FrameLengthComposer : NORRIRA.Refinement.Shared.CdmaFsch0FrameLengthComposer
    {
        private const double MinFrameLengthValue = 0.0;
        private const double MaxFrameLengthValue = 65535.0;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QualcommRlpRxFrames>(msg => msg.IsMessage(MessageIdentity.QualcommRlpRxFrames), new ComposerHandler<QualcommRlpRxFrames>(this.OnQualcommRlpRxFrames)), base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFsch0FrameLengthComposer();
        }

        private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
        {
            // A message that fails to decode produces no output at all.
            if (msg.TryDecodeMessage())
            {
                int num = 0;
                double num2 = 0.0;
                foreach (IeRlpFramesEx end in msg.RlpFramesArray)
                {
                    if (end.PHY_CHAN == 2)
                    {
                        num2 += end.FRAME_LEN;
                        num++;
                    }
                }
                // With no matching frame this is 0.0/0.0, which gives NaN rather than throwing;
                // the count check below catches that case first. Example: lengths 20 and 40 on
                // PHY_CHAN 2, plus 100 on PHY_CHAN 0, average to 30.
                double num3 = num2 / ((double) num);
                if (num == 0)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
                else if ((num3 >= 0.0) && (num3 <= 65535.0))
                {
                    base.CreateIfChanged(msg.UtcTime, new DataSize(num3, Unit.OctetPerFrame));
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
