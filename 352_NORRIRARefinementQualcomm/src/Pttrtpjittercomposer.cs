/*
 * Estimates interarrival jitter for downlink RTP streams with EVRC or SMV payloads, keeping
 * separate state for each payload type and SSRC pair. Each packet's transit is its arrival time in
 * ms minus its RTP timestamp converted to ms. The estimate is smoothed as J + (|D| − J) / 16,
 * where D is the change in transit between consecutive packets of a stream. A decoded tone playout
 * message sets a reset flag, so the next accepted packet stores a new transit without creating a
 * jitter element.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Class to calculate and fill the Rtp jitter per stream.
    /// This has been based on RFC 3550.
    /// </summary>
    [ComposerDependency((MessageIdentity)58116)]
    [ComposerDependency(MessageIdentity.QualcommQChatTonePlayout)]
    [ComposerProducerIdentity(ProducerIdentity.XcalQualcomm)]
    public class PttRtpJitterComposer : NORRIRA.InformationElement.PttRtpJitterComposer
    {
        private const double Gain = 0.0625; //As per RFC3550.
        /// <summary>
        /// Maps (payload type, SSRC) to (current jitter estimate, last transit in ms); entries are
        /// never removed.
        /// </summary>
        private readonly Dictionary<Tuple<QChatRtpPayloadType, uint>, Tuple<double, long>> jitterValues;
        /// <summary>
        /// Cleared by the next accepted RTP packet of any stream, so one tone re-seeds only that
        /// single stream.
        /// </summary>
        private bool rtpSequenceReset;
        /// <summary>
        /// Divisor converting RTP timestamp units to ms, at 8 units per ms.
        /// </summary>
        private const long EvrcRtcTimestampTicksPerMs = 8;
        /// <summary>
        /// DateTime ticks are 100 ns each, which gives 10,000 per ms.
        /// </summary>
        private const long TicksInAMillisecond = 10000;

        /// <summary>
        /// Initializes a new instance of the <see cref="PttRtpJitterComposer"/> class.
        /// </summary>
        public PttRtpJitterComposer()
        {
            jitterValues = new Dictionary<Tuple<QChatRtpPayloadType, uint>, Tuple<double, long>>();
        }

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommQChatRtpMessage>(
                    (msg) => msg.IsMessage((MessageIdentity)58116),
                    OnQualcommQChatRtpMessage),
                ComposerTaskBuilder.Receive<QualcommQChatTonePlayoutMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommQChatTonePlayout),
                    OnQualcommQChatTonePlayoutMessage)
            );
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new PttRtpJitterComposer();
        }

        private void OnQualcommQChatTonePlayoutMessage(QualcommQChatTonePlayoutMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            RtpSequenceReset = true;
        }

        private void OnQualcommQChatRtpMessage(QualcommQChatRtpMessage msg)
        {
            // Only downlink packets with one of these two payload types are measured; all others
            // leave both the state and the reset flag untouched.
            if (!msg.TryDecodeMessage() || 
                (msg.PayloadType != QChatRtpPayloadType.AndroidEvrcMedia && msg.PayloadType != QChatRtpPayloadType.AndroidSmvMedia) || 
                msg.Direction != MessageDirection.Downlink)
            {
                return;
            }

            var key = new Tuple<QChatRtpPayloadType, uint>(msg.PayloadType, msg.Ssrc);
            long transit = CalculateTransit(msg.UtcTime.Time, msg.TimeStamp);

            // After a reset the old estimate is carried over, but the transit is replaced, so the
            // next delta is measured from this packet.
            double previousJitter = jitterValues.ContainsKey(key) ? jitterValues[key].Item1 : 0;
            // The first packet of a stream, or the first after a reset, only records its transit.
            if (jitterValues.ContainsKey(key) && !RtpSequenceReset)
            {
                long previousTransit = jitterValues[key].Item2;
                previousJitter = CalculateJitter(previousJitter, previousTransit, transit);
                // Convert.ToUInt32 rounds the estimate to the nearest whole number, so 11.875 is
                // reported as 12.
                CreateRtpJitter(msg.UtcTime, (byte) key.Item1, key.Item2, Convert.ToUInt32(previousJitter));
            }

            jitterValues[key] = new Tuple<double, long>(previousJitter, transit);
            RtpSequenceReset = false;
        }

        private static long CalculateTransit(DateTime frameTimestamp, uint rtpTimestamp)
        {
            long ms = frameTimestamp.Ticks / TicksInAMillisecond;
            // Both parts are truncated by integer division. Example: an arrival at 1,000,000 ms
            // with RTP timestamp 160,000 gives 1,000,000 − 20,000 = 980,000.
            return (long)ms - rtpTimestamp / EvrcRtcTimestampTicksPerMs;
        }

        private static double CalculateJitter(double previousJitter, long previousTransit, long transit)
        {
            // Example: a previous jitter of 10 with transits 980,000 then 980,040 gives delta 40
            // and 10 + 0.0625 × 30 = 11.875.
            double delta = Math.Abs(transit - previousTransit);
            return previousJitter + Gain * (delta - previousJitter);
        }

        private bool RtpSequenceReset
        {
            get { return rtpSequenceReset; }
            set { rtpSequenceReset = value; }
        }
    }
}
