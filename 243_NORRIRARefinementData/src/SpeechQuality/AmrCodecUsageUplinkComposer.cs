/*
 * Tracks AMR codec rate usage from originating-direction RTP audio packets. Each decoded packet
 * adds one codec rate to the base class calculator and emits the running usage at the packet's
 * time. The rate comes from the decoder context when present. Otherwise it is inferred from the
 * payload size, using the narrowband or wideband table chosen by the current speech codec. GSM
 * channel mode input is handled by an empty override.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.SpeechQuality
{
    [ComposerDependency(MessageIdentity.RtpPacket)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class AmrCodecUsageUplinkComposer : NORRIRA.Refinement.Shared.AmrCodecUsageUplinkComposer
    {
        #region Methods
        protected override IComposerTask OnActivate()
        {
            // The RTP handler runs alongside the base's shared VoIP task.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<RtpMessage>
                (
                    msg => msg.IsMessage(MessageIdentity.RtpPacket),
                    (RtpMessage msg) => OnRtpMessage(msg)
                ),
                SharedComposerTaskVoip
            );
        }
        #endregion
        #region Overrides of RefinementComposerTaskBuilder

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AmrCodecUsageUplinkComposer();
        }
        #endregion
        #region Overrides of AmrCodecUsageUplinkComposer
        /// <summary>
        /// The body is empty, so a GSM channel mode element has no effect on this composer's usage.
        /// </summary>
        protected override void OnGsmChannelMode(GsmChannelMode ie)
        {
        }
        #endregion
        #region Event handling

        void OnRtpMessage(RtpMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            // Only originating-direction packets are counted here; undecoded and non-audio packets
            // are skipped before any rate lookup.
            if (msg.Direction != MessageDirection.Originating)
                return;
            else if(!msg.IsAudio)
                return;

            uint amrBitRate;
            // A decoder-context codec value takes priority over size inference and is cast
            // directly to the codec enumeration.
            if (msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.AmrSpeechCodec, out amrBitRate))
            {
                AmrCodecUsageCalculator.AddCodec((AmrCodecValue)amrBitRate);
                CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                return;
            }
            else
            {
                // Size inference applies only to narrowband AMR or wideband; any other current
                // codec leaves the packet uncounted.
                if (CurrentSpeechCodec == SpeechCodecValue.Amr)
                {
                    AmrCodecValue amrCodecValue;
                    // A payload size with no matching narrowband rate drops the packet without an
                    // event.
                    if (!RtpPacketSizeToAmrCodecRateHelper.TryGetNarrowbandValue(msg.RtpPayload.Count, out amrCodecValue))
                        return;

                    AmrCodecUsageCalculator.AddCodec(amrCodecValue);
                    CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                }
                else if (CurrentSpeechCodec == SpeechCodecValue.Wb)
                {
                    AmrCodecValue amrCodecValue;
                    // A payload size with no matching wideband rate drops the packet without an
                    // event.
                    if (!RtpPacketSizeToAmrCodecRateHelper.TryGetWidebandValue(msg.RtpPayload.Count, out amrCodecValue))
                        return;

                    AmrCodecUsageCalculator.AddCodec(amrCodecValue);
                    CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                }
            }
        }
        #endregion
    }
}
