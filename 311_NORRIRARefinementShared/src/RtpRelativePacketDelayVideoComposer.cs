// Written for 243 RefinementData (it stood nowhere): the video twin of RtpRelativePacketDelayAudioComposer (a copy of it
// over 293's RtpRelativePacketDelayVideoComposer base; the clock rates come from the SDP video sessions instead of the
// audio ones).
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Sip.Sdp;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Emits each packet's delay relative to the smallest delay seen on one payload-type/SSRC
    /// stream since the last sequence reset.
    /// </summary>
    [ComposerDependency(MessageIdentity.VoipRtpTx)]
    [ComposerDependency(InformationElementIdentity.VoipEnd)]
    [ComposerDependency(InformationElementIdentity.VoipError)]
    [ComposerDependency(MessageIdentity.VoipRtpRx)]
    [ComposerDependency(InformationElementIdentity.CallDomain)]
    [ComposerDependency(MessageIdentity.SipInviteResponse200OK)]
    [ComposerDependency(MessageIdentity.SipInviteResponse183SessionProgress)]
    public abstract class RtpRelativePacketDelayVideoComposer: NORRIRA.InformationElement.RtpRelativePacketDelayVideoComposer
    {
        /// <summary>
        /// While this is true, the next computed delay adopts its payload type and SSRC as the
        /// tracked stream and restarts the minimum.
        /// </summary>
        bool rtpSequenceReset;

        int currentPayloadType;
        uint currentSsrc;
        bool voipSessionActive;

        double? minimumDelay;

        double? latestDelay;
        int latestPayloadType;
        uint latestSsrc;

        readonly Dictionary<int, int> payloadTypeToRateLookupTable;

        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<SipInviteResponseMessage>(
                        msg => msg.IsMessage(MessageIdentity.SipInviteResponse183SessionProgress), OnSipInviteResponse),

                    ComposerTaskBuilder.Receive<VoipEnd>(ie => ie.IsInformationElement(InformationElementIdentity.VoipEnd), ie => CreateOutOfContext(ie.UtcTime)), 
                    ComposerTaskBuilder.Receive<VoipError>(ie => ie.IsInformationElement(InformationElementIdentity.VoipError), ie => CreateOutOfContext(ie.UtcTime)),
                    ComposerTaskBuilder.Receive<CallDomain>(ie => ie.IsInformationElement(InformationElementIdentity.CallDomain), OnCallDomain),
                    ComposerTaskBuilder.Receive<IIdentifiable>(IsMoreAccurateMethodMessage));
            }
        }

        bool useRtpMessageForPacketDelayCalculations;

        protected bool UseRtpMessageForPacketDelayCalculations
        {
            get
            {
                return useRtpMessageForPacketDelayCalculations;
            }
            set
            {
                useRtpMessageForPacketDelayCalculations = value;
            }
        }

        protected bool IsVoipSessionActive
        {
            get
            {
                return voipSessionActive;
            }
        }

        /// <summary>
        /// Called by derived classes for every packet. Packets from another stream are ignored
        /// unless a reset is pending. Payload types with no known rate, or a zero rate, yield
        /// nothing. Only the newest delay is kept until the next final compose.
        /// </summary>
        protected void CalculateRelativePacketDelay(int payloadType, uint ssrc, uint rtpTimestamp, double receiveTimestampMilliseconds)
        {
            if (!ShouldProcessMessage(payloadType, ssrc))
            {
                return;
            }

            var delay = CalculateDelay(payloadType, rtpTimestamp, receiveTimestampMilliseconds);
            if (delay.HasValue)
            {
                UpdatePayloadTypeSsrcAndDelay(payloadType, ssrc, delay.Value);
            }
        }

        /// <summary>
        /// Emits at most one value per pass and then clears the latest delay, so a pass with no new
        /// packet emits nothing. After a reset, the first delay becomes the minimum and therefore
        /// yields 0.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (latestDelay.HasValue)
            {
                if (!minimumDelay.HasValue || rtpSequenceReset)
                {
                    currentPayloadType = latestPayloadType;
                    currentSsrc = latestSsrc;
                    rtpSequenceReset = false;
                    minimumDelay = latestDelay;
                }
                else
                {
                    // Example: a latest delay of 40 with a minimum of 35 emits 5.
                    minimumDelay = Math.Min(latestDelay.Value, minimumDelay.Value);
                }

                var relativeDelay = CalculateRelativePacketDelay(latestDelay.Value, minimumDelay.Value);
                Create(producerInput.UtcTime, relativeDelay);

                latestDelay = null;
            }
        }

        void UpdatePayloadTypeSsrcAndDelay(int payloadType, uint ssrc, double delay)
        {
            latestDelay = delay;
            latestPayloadType = payloadType;
            latestSsrc = ssrc;
        }

        Dictionary<int, int> PayloadTypeToRateLookupTable
        {
            get
            {
                return payloadTypeToRateLookupTable;
            }
        }

        void OnCallDomain(CallDomain ie)
        {
            if (ie.InContext && ie.Value == CallDomainValue.VOIP)
            {
                UseRtpMessageForPacketDelayCalculations = true;
                voipSessionActive = true;
            }
            else
            {
                voipSessionActive = false;
            }

            // Every CallDomain, whether in context or not, emits out of context and restarts the
            // sequence.
            ResetSequence(ie.UtcTime);
        }

        void OnSipInviteResponse(SipInviteResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.StatusLine.IsSuccess || msg.StatusLine.IsSessionProgress)
                {
                    if (msg.OptionalSdpPayload != null)
                    {
                        foreach (VideoSession videoSession in msg.OptionalSdpPayload.VideoSessions)
                        {
                            foreach (VideoFormat videoFormat in videoSession.VideoFormats)
                            {
                                // A later SDP entry overwrites the rate for the same payload type.
                                // The table persists across calls.
                                payloadTypeToRateLookupTable[videoFormat.PayloadType] =
                                        videoFormat.Rate;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is used as a receive predicate and always returns false, so it never consumes a
        /// message. It exists only for its side effect when a 200 OK or received RTP message passes
        /// through.
        /// </summary>
        bool IsMoreAccurateMethodMessage(IIdentifiable msg)
        {
            if (msg.IsMessage(MessageIdentity.SipInviteResponse200OK) || msg.IsMessage(MessageIdentity.VoipRtpRx))
            {
                UseRtpMessageForPacketDelayCalculations = false;
            }
            return false;
        }

        bool ShouldProcessMessage(int payloadType, uint ssrc)
        {
            if (rtpSequenceReset)
            {
                return true;
            }
            return (currentPayloadType == payloadType && currentSsrc == ssrc);
        }

        void ResetSequence(UtcTime utcTime)
        {
            CreateOutOfContext(utcTime);

            rtpSequenceReset = true;
            minimumDelay = null;
            currentPayloadType = 0;
            currentSsrc = 0;
        }

        double? CalculateDelay(int payloadType, uint rtpTimestamp, double receiveTimestampMilliseconds)
        {
            int rate;

            if (!PayloadTypeToRateLookupTable.TryGetValue(payloadType, out rate) || rate == 0)
            {
                return null;
            }

            // Dividing the clock rate in Hz by 1000 gives RTP ticks per millisecond. Example: 8000
            // Hz gives 8 ticks per millisecond, so timestamp 16000 is 2000 ms, and a receive time
            // of 5000 gives 3000. Only differences between these values are meaningful.
            var delayMilliseconds = rate / 1000d;
            return receiveTimestampMilliseconds - (rtpTimestamp / delayMilliseconds);
        }

        static double CalculateRelativePacketDelay(double delay, double minimumDelay)
        {
            return delay - minimumDelay;
        }
    }
}
