/*
 * Turns on-device RTP signaling messages into audio payload events for the shared RTP interruption
 * time logic, while the shared base task stays available as the other branch of the choice. Only
 * decoded messages in the received direction are forwarded, so interruption timing rests on
 * incoming media alone.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Implementation of RtpInterruptionTimeComposer for On-Device measurements. This composer is
    /// a event IE on-device wrapper calling the shared IE method.
    /// @task:issue #31616 - RtpInterruptionTimeComposer refinement for On-Device
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceMtsiRtpSignaling)]
    public class RtpInterruptionTimeComposer : Shared.RtpInterruptionTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
              ComposerTaskBuilder.Receive<OnDeviceRtpSignaling>(msg => msg.IsMessage(MessageIdentity.OnDeviceMtsiRtpSignaling), OnRtpSignaling),SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new RtpInterruptionTimeComposer();
        }

        private void OnRtpSignaling(OnDeviceRtpSignaling msg)
        {
            if (msg.TryDecodeMessage() && msg.MtsiDirection == MtsiDirection.Received)
            {
                // The marker flag becomes a boolean by testing the RTP header marker bit against
                // one, and the payload and message time are passed through unchanged.
                OnRtpAudioPayload(msg.UtcTime, msg.RTPHeader.Marker == 1, msg.RTPPayload);
            }
        }
    }
}
