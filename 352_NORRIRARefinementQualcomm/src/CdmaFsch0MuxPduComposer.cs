/*
 * Reports whether forward supplementary channel 0 appears in decoded RLP receive-frames messages.
 * For each decoded message the handler scans RlpFramesArray, calls CreateIfChanged with
 * ChannelType.Supplementary for each Sch0 frame, and counts those frames. A message with no Sch0
 * frame marks the value out of context. Messages that fail to decode are ignored, and
 * BaseComposerTask stays active beside this receiver.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Qualcomm.ActiveSet;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommRlpRxFrames)]
    public class CdmaFsch0MuxPduComposer : NORRIRA.Refinement.Shared.CdmaFsch0MuxPduComposer
    {
        public CdmaFsch0MuxPduComposer()
        {
        }

        #region CreateComposer

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<QualcommRlpRxFrames>(
                    msg => msg.IsMessage( MessageIdentity.QualcommRlpRxFrames ), 
                    OnQualcommRlpRxFrames ),        
                BaseComposerTask});
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFsch0MuxPduComposer();
        }

        #endregion

        #region Handler

        private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
        {
            if (msg.TryDecodeMessage())
            {
                var nSch = 0;
                var framePkts = msg.RlpFramesArray;
                for (var i = 0; i < framePkts.Count; ++i)
                {
                    // The channel id is compared as a byte here; a message with three Sch0 frames
                    // makes three CreateIfChanged calls carrying the same value and time.
                    if (framePkts[i].PHY_CHAN == (byte)PhyChanIdentifier.Sch0)
                    {
                        CreateIfChanged(
                            msg.UtcTime,
                            ChannelType.Supplementary );
                        ++nSch;
                    }
                }
                // The value goes out of context only after the full scan finds no Sch0 frame, so
                // one matching frame anywhere in the array is enough to keep it.
                if (nSch == 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
