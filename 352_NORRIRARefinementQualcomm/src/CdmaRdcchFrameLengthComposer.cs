/*
 * Averages the RDCCH frame length from decoded Qualcomm RLP transmit-frame messages. OnActivate
 * sends each matching message to OnQualcommRlpTxFrames and keeps the base composer task as another
 * choice. The handler averages FRAME_LEN over the frames whose PHY_CHAN is 1 and emits the result
 * as a data size per frame. When no such frame exists, or the average falls outside 0 to 65535, it
 * marks the output out of context instead.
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

    [ComposerDependency(MessageIdentity.QualcommRlpTxFrames), ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class CdmaRdcchFrameLengthComposer : NORRIRA.Refinement.Shared.CdmaRdcchFrameLengthComposer
    {
        private const double MinFrameLengthValue = 0.0;
        private const double MaxFrameLengthValue = 65535.0;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(msg => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames), new ComposerHandler<QualcommRlpTxFrames>(this.OnQualcommRlpTxFrames)), base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaRdcchFrameLengthComposer();
        }

        private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
        {
            // A message that fails to decode produces no output.
            if (msg.TryDecodeMessage())
            {
                int num = 0;
                double num2 = 0.0;
                foreach (IeRlpFramesEx end in msg.RlpFramesArray)
                {
                    if (end.PHY_CHAN == 1)
                    {
                        num2 += end.FRAME_LEN;
                        num++;
                    }
                }
                // With no matching frame this is 0.0/0.0, which gives NaN rather than an
                // exception; the count check below handles that first. Example: PHY_CHAN 1 frames
                // of 24 and 36 octets average to 30.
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
