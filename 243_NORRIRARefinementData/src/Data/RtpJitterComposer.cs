/*
 * Estimates interarrival jitter for received RTP audio and video streams and emits it as audio or
 * video jitter values, alongside jitter reported directly by jitterbuffer messages. RTP packets
 * are used only while the call domain is packet switched and the base class allows RTP-based
 * calculation. Each media type keeps its own MediaTypeData holding the locked payload type, SSRC,
 * previous transit and previous jitter. Every call domain change first emits out-of-context values
 * and resets both states, so the next packet of each type starts a new sequence. SIP success or
 * session-progress responses update the shared payload-type-to-clock-rate table that the transit
 * calculation reads.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using MediaType = NORRIRA.Business.MediaType;

    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.RTPMessage)]
    [ComposerDependency(MessageIdentity.SIP200Response)]
    public class RtpJitterComposer : Shared.RtpJitterComposer
    {
        /// <summary>
        /// Smoothing factor of 1/16 applied to each new transit difference in CalculateJitter.
        /// </summary>
        private const double Gain = 0.0625;

        // There are 8 timestamps (RTP clock) per ms in EVRC.
        private const long EvrcRtcTimestampTicksPerMs = 8;
        /// <summary>
        /// DateTime ticks are 100 ns, so 10000 ticks make one millisecond; used to turn a frame
        /// timestamp into milliseconds.
        /// </summary>
        private const long TicksInAMillisecond = 10000;

        /// <summary>
        /// Audio and video are tracked in separate instances, so packets of one media type never
        /// change the transit or jitter state of the other.
        /// </summary>
        private readonly MediaTypeData audio;
        private readonly MediaTypeData video;
        /// <summary>
        /// Gates RTP-based jitter and is set only in OnCallDomain, so RTP packets are ignored until
        /// a packet-switched call domain arrives in context.
        /// </summary>
        private bool callDomainPacketSwitched = false;

        /// <summary>
        /// RTP clock rate in Hz keyed by payload type. The table is static, so rates learned from
        /// SDP in OnSipInviteResponse add or overwrite entries for every instance of this composer
        /// and stay for later transit calculations.
        /// </summary>
        private static readonly Dictionary<int, int> PayloadTypeToRateLookupTable = new Dictionary<int, int>
                                                                                        {
                                                                                            { 0, 8000 },
                                                                                            { 3, 8000 },
                                                                                            { 4, 8000 },
                                                                                            { 5, 8000 },
                                                                                            { 6, 16000 },
                                                                                            { 7, 8000 },
                                                                                            { 8, 8000 },
                                                                                            { 9, 8000 },
                                                                                            { 10, 44100 },
                                                                                            { 11, 44100 },
                                                                                            { 12, 8000 },
                                                                                            { 13, 8000 },
                                                                                            { 14, 90000 },
                                                                                            { 15, 8000 },
                                                                                            { 16, 11025 },
                                                                                            { 17, 22050 },
                                                                                            { 18, 8000 },
                                                                                            { 25, 90000 },
                                                                                            { 26, 90000 },
                                                                                            { 28, 90000 },
                                                                                            { 31, 90000 },
                                                                                            { 32, 90000 },
                                                                                            { 33, 90000 },
                                                                                            { 34, 90000 }
                                                                                        };

        public RtpJitterComposer()
        {
            this.audio = new MediaTypeData(MediaType.Audio);
            this.video = new MediaTypeData(MediaType.Video);
        }

        /// <summary>
        /// The shared base task is offered first in the choice; RTP packets, SIP 200 responses and
        /// jitterbuffer messages each go to their own handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask, 
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.RTPMessage), new ComposerHandler<RtpMessage>(this.OnRtpMessage)), 
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.SIP200Response), new ComposerHandler<SipInviteResponseMessage>(OnSipInviteResponse)), 
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.VoipJitterbufferRTP), new ComposerHandler<VoipJitterbufferMessage>(this.OnVoipJitterbufferMessageMessage)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new RtpJitterComposer();
        }

        protected override void OnCallDomain(NORRIRA.InformationElement.CallDomain ie)
        {
            base.OnCallDomain(ie);

            // Both branches emit out-of-context jitter and reset the per-media state; only an
            // in-context packet-switched domain enables RTP processing, and any other value
            // disables it.
            if (ie.InContext && ie.Value == CallDomainValue.PacketSwitched)
            {
                this.ResetSequence(ie.UtcTime);
                this.callDomainPacketSwitched = true;
            }
            else
            {
                this.callDomainPacketSwitched = false;
                this.ResetSequence(ie.UtcTime);
            }
        }

        /// <summary>
        /// Jitterbuffer reports already carry a jitter estimate in milliseconds, which is emitted
        /// as audio jitter directly; this path does not check the packet-switched flag or the RTP
        /// setting.
        /// </summary>
        private void OnVoipJitterbufferMessageMessage(VoipJitterbufferMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                double jitter = msg.EstimatedJitter;

                this.CreateRtpJitterAudio(msg.UtcTime, new Duration(jitter, Unit.MSec, true));
            }
        }

        /// <summary>
        /// Returns arrival time minus media time, both in milliseconds. An unknown payload type or
        /// a zero rate falls back to 8 ticks per ms, and integer division truncates rates, so 44100
        /// Hz gives 44. Example: rate 8000 gives 8 ticks per ms, so an RTP timestamp of 16000 is
        /// 2000 ms, and a frame at 1000000 ms yields transit 998000. Only differences between
        /// transits are used, so the fixed offset between the two clocks cancels.
        /// </summary>
        private static long CalculateTransit(System.DateTime frameTimestamp, uint rtpTimestamp, int payloadType)
        {
            long rtpTimestampTicksPerMs = EvrcRtcTimestampTicksPerMs;

            int rtpTimestampClockRate;
            if (PayloadTypeToRateLookupTable.TryGetValue(payloadType, out rtpTimestampClockRate) && rtpTimestampClockRate != 0)
            {
                rtpTimestampTicksPerMs = rtpTimestampClockRate / 1000;
            }

            long frameTimestampMs = frameTimestamp.Ticks / TicksInAMillisecond;
            long transit = frameTimestampMs - (rtpTimestamp / rtpTimestampTicksPerMs);

            return transit;
        }

        /// <summary>
        /// Example: previous jitter 10 ms, previous transit 100 and new transit 132 give a
        /// difference of 32, so the result is 10 + 0.0625 * (32 - 10) = 11.375 ms. The absolute
        /// value makes early and late packets count the same.
        /// </summary>
        private static double CalculateJitter(double previousJitter, long previousTransit, long transit)
        {
            var transitTimeDistanceFromPrevious = Math.Abs(transit - previousTransit);
           
            // J(i) = J(i-1) + (|D(i-1,i)| - J(i-1))/16;
            return previousJitter + (Gain * (transitTimeDistanceFromPrevious - previousJitter));
        }

        /// <summary>
        /// Learns payload clock rates from the SDP of successful or session-progress responses; an
        /// undecodable message, any other status or a response without SDP changes nothing.
        /// Existing entries, including the built-in defaults, are overwritten, so later transits
        /// for that payload type use the negotiated rate.
        /// </summary>
        private static void OnSipInviteResponse(SipInviteResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!msg.StatusLine.IsSuccess && !msg.StatusLine.IsSessionProgress)
            {
                return;
            }

            if (msg.OptionalSdpPayload == null)
            {
                return;
            }

            foreach (var voipSession in msg.OptionalSdpPayload.VoipSessions)
            {
                foreach (var audioFormat in voipSession.AudioFormats)
                {
                    PayloadTypeToRateLookupTable[audioFormat.PayloadType] = audioFormat.Rate;
                }
            }

            foreach (var videoSession in msg.OptionalSdpPayload.VideoSessions)
            {
                foreach (var videoFormat in videoSession.VideoFormats)
                {
                    PayloadTypeToRateLookupTable[videoFormat.PayloadType] = videoFormat.Rate;
                }
            }
        }

        /// <summary>
        /// Out-of-context values are emitted before the state is cleared. Reset then lets each
        /// media type accept whatever payload type and SSRC arrives next.
        /// </summary>
        private void ResetSequence(UtcTime utcTime)
        {
            this.CreateRtpJitterAudioOutOfContext(utcTime);
            this.CreateRtpJitterVideoOutOfContext(utcTime);

            this.audio.Reset();
            this.video.Reset();
        }

        /// <summary>
        /// Only reverse-direction packets are measured, and a packet that is neither audio nor
        /// video is dropped. Decoding is the last condition, so it is skipped when either gate is
        /// off.
        /// </summary>
        private void OnRtpMessage(RtpMessage msg)
        {
            if (this.UseRtpMessagesForVoipJitterCalculations && this.callDomainPacketSwitched && msg.TryDecodeMessage())
            {
                if (msg.Direction == MessageDirection.Reverse)
                {
                    if (msg.IsAudio)
                    {
                        this.OnRtpMessage(msg, this.audio);
                    }
                    else if (msg.IsVideo)
                    {
                        this.OnRtpMessage(msg, this.video);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a packet only right after a reset or when it matches the locked payload type and
        /// SSRC; packets from any other stream are ignored until the next reset.
        /// </summary>
        private void OnRtpMessage(RtpMessage msg, MediaTypeData mediaType)
        {
            double jitter;
            long transit;

            if (mediaType.RtpSequenceReset || (mediaType.CurrentPayloadType == msg.RtpHeader.PayloadType && mediaType.CurrentSsrc == msg.RtpHeader.SyncSrc))
            {
                transit = CalculateTransit(msg.UtcTime.Time, msg.RtpHeader.TimeStamp, msg.RtpHeader.PayloadType);
                // Starts from zero after a reset because Reset clears PreviousJitter. With
                // transits 500 and then 516, the second packet emits 0 + 0.0625 * 16 = 1 ms.
                jitter = mediaType.PreviousJitter ?? 0;

                // Jitter is computed and emitted only when a previous transit exists and the
                // sequence is not fresh; otherwise the packet just seeds the state.
                if (mediaType.PreviousTransit != null
                    && mediaType.PreviousJitter != null
                    && !mediaType.RtpSequenceReset)
                {
                    jitter = CalculateJitter(mediaType.PreviousJitter.Value, mediaType.PreviousTransit.Value, transit);

                    switch (mediaType.MediaType)
                    {
                        case MediaType.Audio:
                            this.CreateRtpJitterAudio(msg.UtcTime, new Duration(jitter, Unit.MSec, true));
                            break;
                        case MediaType.Video:
                            this.CreateRtpJitterVideo(msg.UtcTime, new Duration(jitter, Unit.MSec, true));
                            break;
                    }
                }
                else
                {
                    // First packet of the specific payload type - do not calculate jitter
                    mediaType.CurrentPayloadType = msg.RtpHeader.PayloadType;
                    mediaType.CurrentSsrc = msg.RtpHeader.SyncSrc;
                    // Clearing the flag locks the stream, so from now on only packets with this
                    // payload type and SSRC pass the check above.
                    mediaType.RtpSequenceReset = false;
                }

                // Save previous transit value and previous jitter value for next frame this type.
                mediaType.PreviousJitter = jitter;
                mediaType.PreviousTransit = transit;
            }
        }

        /// <summary>
        /// Per-media tracking state. A new instance has RtpSequenceReset false and payload type and
        /// SSRC 0, so it matches packets freely only after Reset; OnCallDomain calls Reset before
        /// RTP processing is enabled.
        /// </summary>
        private class MediaTypeData
        {
            private MediaType mediaType;
            private bool rtpSequenceReset;

            private byte currentPayloadType;
            private uint currentSsrc;

            private double? previousJitter;
            private long? previousTransit;

            internal MediaTypeData(MediaType mediaType)
            {
                this.MediaType = mediaType;
            }

            /// <summary>
            /// Nulling the previous values makes the next accepted packet act as the first of a
            /// sequence, with no jitter emitted for it.
            /// </summary>
            internal void Reset()
            {
                this.RtpSequenceReset = true;
                this.CurrentPayloadType = 0;
                this.CurrentSsrc = 0;
                this.PreviousJitter = null;
                this.PreviousTransit = null;
            }

            internal MediaType MediaType
            {
                get
                {
                    return this.mediaType;
                }

                private set
                {
                    this.mediaType = value;
                }
            }

            internal bool RtpSequenceReset
            {
                get
                {
                    return this.rtpSequenceReset;
                }

                set
                {
                    this.rtpSequenceReset = value;
                }
            }

            public byte CurrentPayloadType
            {
                get
                {
                    return this.currentPayloadType;
                }

                set
                {
                    this.currentPayloadType = value;
                }
            }

            internal uint CurrentSsrc
            {
                get
                {
                    return this.currentSsrc;
                }

                set
                {
                    this.currentSsrc = value;
                }
            }

            internal double? PreviousJitter
            {
                get
                {
                    return this.previousJitter;
                }

                set
                {
                    this.previousJitter = value;
                }
            }

            internal long? PreviousTransit 
            {
                get
                {
                    return this.previousTransit;
                }

                set 
                {
                    this.previousTransit = value;
                }
            }
        }
    }
}
