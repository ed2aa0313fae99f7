/*
 * Reports the forward fundamental channel as the mux PDU channel type from Qualcomm RLP receive
 * frame logs, and marks it out of context when a log holds no such frame. QualcommRlpRxFrames is
 * the only message handled here, and BaseComposerTask stays in the choice for the base class.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{    
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommRlpRxFrames)]
    public class CdmaFfchMuxPduComposer : Shared.CdmaFfchMuxPduComposer
    {        
        public CdmaFfchMuxPduComposer()
        { }

        protected override IComposerTask OnActivate()
        {

            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommRlpRxFrames>(
                    msg => msg.IsMessage(MessageIdentity.QualcommRlpRxFrames), 
                    OnQualcommRlpRxFrames),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFfchMuxPduComposer();
        }

        private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Counts the frames with PHY_CHAN 0 and calls CreateIfChanged once for each of
                // them. A log with three such frames makes three calls with the same time and
                // channel type. A log with none, including an empty array, goes out of context.
                int fchFrameCount = 0;
                int index = 0;
                while (index < msg.RlpFramesArray.Count)
                {
                    if (msg.RlpFramesArray[index].PHY_CHAN == 0) // i.e. F-FCH
                    {
                        base.CreateIfChanged(msg.UtcTime, ChannelType.F_FCH);
                        ++fchFrameCount;
                    }
                    ++index;
                }
                if (fchFrameCount == 0)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        
    }
}
