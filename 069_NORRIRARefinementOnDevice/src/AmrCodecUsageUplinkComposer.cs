/*
 * Derives uplink AMR codec-rate usage from on-device RTP signaling. Each decoded uplink message
 * has its RTP payload size mapped to an AMR narrowband or wideband rate, chosen by the speech
 * codec tracked in the shared base. The mapped rate feeds the inherited calculator, which then
 * produces a usage record stamped with the message time. Downlink messages, failed decodes and
 * other codecs add nothing.
 */
namespace NORRIRA.Refinement.OnDevice
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceRtpSignaling)]
    public class AmrCodecUsageUplinkComposer : global::NORRIRA.Refinement.Shared.AmrCodecUsageUplinkComposer
    {
        /// <summary>
        /// RTP signaling handling and the base class's shared VoIP task stay active together as
        /// alternatives.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice( 
                ComposerTaskBuilder.Receive<OnDeviceRtpSignaling>( msg => msg.IsMessage( MessageIdentity.OnDeviceRtpSignaling ), this.OnDeviceRtpSignaling ), 
                this.SharedComposerTaskVoip );
        }

        protected override IComposer OnCreateDefault()
        {
            return new AmrCodecUsageUplinkComposer();
        }

        /// <summary>
        /// The empty body means GSM channel mode elements passed to this composer cause no action
        /// here, whatever the base handler does with them.
        /// </summary>
        protected override void OnGsmChannelMode(GsmChannelMode ie)
        {
        }

        private void OnDeviceRtpSignaling(OnDeviceRtpSignaling msg)
        {
            AmrCodecValue amrCodecValue;

            if( msg.TryDecodeMessage() && ( msg.MtsiDirection == MtsiDirection.Uplink ) )
            {
                // CurrentSpeechCodec is nullable, and the branch needs it both set and equal to
                // narrowband, so an unset codec skips both branches.
                if( ( this.CurrentSpeechCodec == SpeechCodecValue.AdaptiveMultiRateNarrowband ) && 
                    this.CurrentSpeechCodec.HasValue )
                {
                    if( RtpPacketSizeToAmrCodecRateHelper.TryGetNarrowbandValue( msg.RTPPayload.Count, out amrCodecValue ) )
                    {
                        this.AmrCodecUsageCalculator.AddCodec( amrCodecValue );
                        this.CreateAmrCodecUsageFromCalculator( msg.UtcTime );
                    }
                }

                else if( ( this.CurrentSpeechCodec == SpeechCodecValue.AdaptiveMultiRateWideband ) && 
                    this.CurrentSpeechCodec.HasValue )
                {
                    // A payload size with no wideband mapping leaves the calculator and output
                    // unchanged.
                    if( RtpPacketSizeToAmrCodecRateHelper.TryGetWidebandValue( msg.RTPPayload.Count, out amrCodecValue ) )
                    {
                        // The record created next already includes this packet's rate.
                        this.AmrCodecUsageCalculator.AddCodec( amrCodecValue );
                        this.CreateAmrCodecUsageFromCalculator( msg.UtcTime );
                    }
                }
            }
        }
    }
}
