/*
 * Derives the CDMA forward fundamental channel frame size from Qualcomm service configuration
 * messages. It marks the frame size out of context when a status snapshot arrives while the latest
 * CDMA RF mode is EvDoRev0. OnActivate routes each message to its handler by message identity, and
 * keeps BaseComposerTask as a further choice so the base class's own handling still runs.
 */
using NORRIRA.Business;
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
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerDependency(MessageIdentity.QualcommServiceConfiguration)]
    public class CdmaFfchFrameSizeComposer : Shared.CdmaFfchFrameSizeComposer
    {
        const int MinFrameSize = 0;
        const int MaxFrameSize = 3;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommServiceConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.QualcommServiceConfiguration), 
                    OnQualcommServiceConfiguration),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), 
                    OnQualcommStatusSnapshotResponse),
                BaseComposerTask                
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFfchFrameSizeComposer();
        }

        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only FCH_FRAME_SIZE values 0 to 3 inclusive are cast to FrameSizeValue. For
                // example, 2 is passed on, while 4 or a negative value reports the frame size out
                // of context instead.
                if (msg.FCH_FRAME_SIZE >= MinFrameSize && msg.FCH_FRAME_SIZE <= MaxFrameSize)
                {
                    CreateIfChanged(msg.UtcTime, (FrameSizeValue)msg.FCH_FRAME_SIZE);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }                    
            }           
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Every condition must hold. A snapshot that fails to decode, a missing or
            // out-of-context RF mode, or any mode other than EvDoRev0 leaves the current value
            // untouched.
            if (msg.TryDecodeMessage() && Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaRfMode) && LatestCdmaRfMode.Value == CdmaRfModeValue.EvDoRev0)
            {                  
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }

}
