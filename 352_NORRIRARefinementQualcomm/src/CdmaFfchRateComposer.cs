/*
 * Derives the CDMA forward fundamental channel rate from Qualcomm service configuration messages.
 * It marks the rate out of context when a status snapshot arrives while the latest CDMA RF mode is
 * EvDoRev0. OnActivate sends each message type to its own handler, and BaseComposerTask remains a
 * choice for the base class's handling.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{ 
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerDependency(MessageIdentity.QualcommServiceConfiguration)]
    public class CdmaFfchRateComposer : Shared.CdmaFfchRateComposer
    {
        const int MinChannelTransmissionRate = 0;
        const int MaxChannelTransmissionRate = 5;

        public CdmaFfchRateComposer()
        {
        }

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
            return new CdmaFfchRateComposer();
        }

        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // FOR_RATE is passed on unchanged only when it lies in 0 to 5 inclusive. For
                // example, 5 is reported, while 6 reports the rate out of context rather than
                // keeping the previous value.
                if (msg.FOR_RATE >= MinChannelTransmissionRate && msg.FOR_RATE <= MaxChannelTransmissionRate)
                {
                    CreateIfChanged(msg.UtcTime, msg.FOR_RATE);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Only a decoded snapshot with an in-context EvDoRev0 RF mode clears the rate, and any
            // other snapshot is ignored.
            if (msg.TryDecodeMessage() && Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaRfMode) && LatestCdmaRfMode.Value == CdmaRfModeValue.EvDoRev0)
            {                
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }

}
