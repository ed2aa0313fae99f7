/*
 * Reports the RDCCH channel type when a decoded Qualcomm RLP transmit-frame message carries at
 * least one frame on PHY_CHAN 1. When it carries none, the output is marked out of context
 * instead. OnActivate sends matching messages to OnQualcommRlpTxFrames and keeps the base composer
 * task as another choice.
 */
using NORRIRA.Refinement.Utility;
namespace NORRIRA.Refinement.Qualcomm
{
    using Business;
    using Composer;
    using Decoder.Messages.Qualcomm;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement;
    using Shared;
    using Utility;

    [ComposerDependency(MessageIdentity.QualcommRlpTxFrames), ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class CdmaRdcchMuxPduComposer : NORRIRA.Refinement.Shared.CdmaRdcchMuxPduComposer
    {
        public CdmaRdcchMuxPduComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(msg => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames), new ComposerHandler<QualcommRlpTxFrames>(this.OnQualcommRlpTxFrames)), base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaRdcchMuxPduComposer();
        }

        private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
        {
            // A message that fails to decode produces nothing.
            if (msg.TryDecodeMessage())
            {
                int num = 0;
                for (int i = 0; i < msg.RlpFramesArray.Count; i++)
                {
                    if (msg.RlpFramesArray[i].PHY_CHAN == 1)
                    {
                        // This runs once for each matching frame, each time with the same
                        // timestamp and value; three PHY_CHAN 1 frames give three calls.
                        base.CreateIfChanged(msg.UtcTime, ChannelType.Rdcch);
                        num++;
                    }
                }
                // The counter only shows whether any frame matched; its size does not matter.
                if (num == 0)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
