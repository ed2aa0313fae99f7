/*
 * Derives downlink AMR codec-rate usage from on-device RTP signaling. Each decoded downlink
 * message has its RTP payload size mapped to an AMR rate. That rate is added to the inherited
 * calculator, and a usage record is then created at the message time. The base's current speech
 * codec chooses the narrowband or wideband mapping, and any other codec, an uplink message or a
 * failed decode adds nothing.
 */
namespace NORRIRA.Refinement.OnDevice
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceRtpSignaling)]
    public class AmrCodecUsageDownlinkComposer : global::NORRIRA.Refinement.Shared.AmrCodecUsageDownlinkComposer
    {
        /// <summary>
        /// Keeps RTP signaling handling and the base class's shared VoIP task active as
        /// alternatives.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( 
                ComposerTaskBuilder.Receive<OnDeviceRtpSignaling>( msg => msg.IsMessage( MessageIdentity.OnDeviceRtpSignaling ), this.OnDeviceRtpSignaling ), 
                this.SharedComposerTaskVoip );
        }

        /// <summary>
        /// Returns a new instance of this on-device subclass rather than of the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new AmrCodecUsageDownlinkComposer();
        }

        private void OnDeviceRtpSignaling(OnDeviceRtpSignaling msg)
        {
            AmrCodecValue amrCodecValue;
            
            if( msg.TryDecodeMessage() && ( msg.MtsiDirection == MtsiDirection.Downlink ) )
            {
                if( this.CurrentSpeechCodec == SpeechCodecValue.AdaptiveMultiRateNarrowband )
                {
                    // Payload sizes with no narrowband rate are skipped, leaving the calculator
                    // and output untouched.
                    if( RtpPacketSizeToAmrCodecRateHelper.TryGetNarrowbandValue( msg.RTPPayload.Count, out amrCodecValue ) )
                    {
                        // Adding before creating means each record already counts the packet just
                        // seen.
                        this.AmrCodecUsageCalculator.AddCodec( amrCodecValue );
                        this.CreateAmrCodecUsageFromCalculator( msg.UtcTime );
                    }
                }
                else if( this.CurrentSpeechCodec == SpeechCodecValue.AdaptiveMultiRateWideband )
                {
                    if( RtpPacketSizeToAmrCodecRateHelper.TryGetWidebandValue( msg.RTPPayload.Count, out amrCodecValue ) )
                    {
                        this.AmrCodecUsageCalculator.AddCodec( amrCodecValue );
                        this.CreateAmrCodecUsageFromCalculator( msg.UtcTime );
                    }
                }
            }
        }
    }
}
