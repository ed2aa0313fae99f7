/*
 * Tracks AMR codec rate usage from RTP traffic. Each decoded, terminating-direction audio packet
 * adds one codec rate to the base class calculator, and the running usage is emitted at that
 * packet's time. The rate comes from the decoder context's AMR speech codec value when that value
 * is present. Otherwise it is derived from the payload size, using the narrowband or wideband
 * table chosen by the base class's current speech codec. OnActivate combines its RTP branch with
 * the base's shared VoIP task.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Framework;
using System;

namespace NORRIRA.Refinement.Data.SpeechQuality
{
    /// <summary>
    /// Composition of InformationElement instance(s) of type AmrCodecUsageDownlink.
    /// </summary>
    [ComposerDependency(MessageIdentity.RtpPacket)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class AmrCodecUsageDownlinkComposer : NORRIRA.Refinement.Shared.AmrCodecUsageDownlinkComposer
    {
        #region Overrides of IRefinementComposerTaskBuilder
        
        protected override IComposerTask OnActivate()
        {
            // The RTP branch sits beside the base's shared VoIP task, which is presumably what
            // sets the current speech codec used below.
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
        
        protected override NORRIRA.Domain.Refinement.IComposer  OnCreateDefault()
        {
            return new AmrCodecUsageDownlinkComposer();
        }
        #endregion

        #region Event handling

        void OnRtpMessage(RtpMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            // Only terminating-direction packets count here; originating ones are handled by the
            // uplink composer.
            if (msg.Direction != MessageDirection.Terminating)
                return;
                
            if(!msg.IsAudio)
                return;

            uint amrBitRate;
            // A codec value from the decoder context takes priority over size inference and is
            // cast straight to the codec enumeration.
            if (msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.AmrSpeechCodec, out amrBitRate))
            {
                AmrCodecUsageCalculator.AddCodec((AmrCodecValue)amrBitRate);
                // Usage is emitted after every counted packet, so each event reflects all packets
                // counted so far.
                CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                return;
            }
            else
            {
                // Size inference is used only when the current codec is narrowband AMR or
                // wideband; any other codec drops the packet.
                if (CurrentSpeechCodec == SpeechCodecValue.Amr)
                {
                    AmrCodecValue amrCodecValue;
                    // A payload size that maps to no narrowband rate drops the packet without
                    // counting it.
                    if (!RtpPacketSizeToAmrCodecRateHelper.TryGetNarrowbandValue(msg.RtpPayload.Count, out amrCodecValue))
                        return;

                    AmrCodecUsageCalculator.AddCodec(amrCodecValue);
                    CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                }
                else if (CurrentSpeechCodec == SpeechCodecValue.Wb)
                {
                    AmrCodecValue amrCodecValue;
                    // Same as the narrowband case, but looked up in the wideband size table.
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
