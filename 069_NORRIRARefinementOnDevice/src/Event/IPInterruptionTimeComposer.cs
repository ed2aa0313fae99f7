/*
 * Feeds the shared IP interruption-time logic with the UTC timestamps of downlink RTP and RTCP
 * packets reported by the device. OnActivate offers a choice between the two signaling receivers
 * and the base class's own task. Each handler decodes its message and passes the message time to
 * OnIPMessage only when the direction is downlink, so uplink or undecodable messages are dropped.
 */
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Composes event IP interruption time
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDeviceRtpSignaling)]
    [ComposerDependency(MessageIdentity.OnDeviceRtcpSignaling)]
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    public class IPInterruptionTimeComposer : Shared.IPInterruptionTimeComposer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IPInterruptionTimeComposer()
            : base(ProducerIdentity.OnDevice)
        {

        }

        /// <summary>
        /// Activate this composer.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // base.BaseComposerTask is a third branch of the choice, so whatever the base class
            // waits for can still be received alongside the two signaling messages added here.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceRtpSignaling>(msg =>
                    msg.IsMessage(MessageIdentity.OnDeviceRtpSignaling), OnRtpSignaling),
                ComposerTaskBuilder.Receive<OnDeviceRtcpSignaling>(msg =>
                    msg.IsMessage(MessageIdentity.OnDeviceRtcpSignaling), OnRtcpSignaling),
                 base.BaseComposerTask
                );
        }

        /// <summary>Create default.</summary>
        /// <returns>An instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new IPInterruptionTimeComposer();
        }

        /// <summary>Wrapper method for OnRtpSignaling</summary>
        private void OnRtpSignaling(OnDeviceRtpSignaling msg)
        {
            // Only downlink RTP counts; uplink packets and messages that fail to decode never
            // reach OnIPMessage.
            if (msg.TryDecodeMessage() && msg.MtsiDirection == MtsiDirection.Downlink)
            {
                OnIPMessage(msg.UtcTime);
            }
        }

        private void OnRtcpSignaling(OnDeviceRtcpSignaling msg)
        {
            if (msg.TryDecodeMessage())
            {
                // RTCP follows the same downlink-only rule as RTP, so both message kinds feed one
                // timestamp stream.
                if (msg.MtsiDirection == MtsiDirection.Downlink )
                {
                    OnIPMessage(msg.UtcTime);
                }
            }
        }
    }
}
