/*
 * Computes a running VoIP jitter from a stream of Qualcomm IMS dejitter enqueue messages. Four
 * fields carry the state between calls: the previous packet's timings, the RTP timestamp step, the
 * previous transit and the previous smoothed jitter. Each accepted message compares its transit
 * with the prior packet's. The difference is smoothed with a factor of 1/16. ResetState clears all
 * four fields, so the next packet starts a fresh sequence.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
    class VoipJitterCalculatorQualcommIms
    {
        /// <summary>
        /// A message is accepted only when CurBlen or FltBlen equals this value. Each RTP timestamp
        /// step is assumed to cover one frame of this length.
        /// </summary>
        const int FrameDurationMs = 20;

        private PacketTimings lastPacket;
        private uint? lastRtpTimestampStepsize;
        private double? lastTransit;
        private double? lastJitter;

        /// <summary>
        /// Returns null when the message is rejected, for the first packet after a reset, and
        /// whenever the timestamp step cannot be confirmed. Otherwise it returns the smoothed
        /// jitter, in microseconds.
        /// </summary>
        internal Duration OnQualcommImsQdjEnqueue(QualcommImsQdjEnqueue msg)
        {
            Duration jitter = null;
            if (msg.TryDecodeMessage() && (msg.CurBlen == FrameDurationMs || msg.FltBlen == FrameDurationMs))
            {
                PacketTimings currentPacket = new PacketTimings(msg.QdjSequenceNumber, msg.RtpTimestamp, msg.FrameRxTimeHigh, msg.FrameRxTimeLow);
                double? samps;
                samps = null;
                if (lastPacket != null)
                {
                    uint rtpTimestampStepsize;
                    if (currentPacket.TryCalculateRtpTimestampStepsize(lastPacket, out rtpTimestampStepsize) && 
                        (lastRtpTimestampStepsize == null || lastRtpTimestampStepsize.Value == rtpTimestampStepsize))
                    {
                        // Packet loss did not occur due to significant hole in RTP timestamps or the timestamp change 
                        // can be calculated uniquely.
                        lastRtpTimestampStepsize = rtpTimestampStepsize;
                        // Converts the timestamp step into time per RTP unit. For example, a step
                        // of 160 gives 20 / 160 = 0.125.
                        samps = (double)FrameDurationMs / rtpTimestampStepsize;
                    }
                    else
                    {
                        // Packet loss may occurred, reset last RTP timestamp change.
                        lastRtpTimestampStepsize = null;
                        // Clearing lastTransit means that the next packet with a consistent step
                        // rebuilds it from the previous packet. lastJitter is kept, so smoothing
                        // continues across the gap.
                        lastTransit = null;
                    }

                    if (lastTransit == null && samps != null)
                    {
                        // Seeds the previous transit when a sequence starts or restarts, using the
                        // step just found.
                        lastTransit = lastPacket.CalculateTransit(samps.Value);
                    }
                }

                // samps is set only when lastPacket is non-null, and then lastTransit has been set
                // either earlier or just above. Because of this, the two .Value and lastPacket
                // dereferences below cannot see null.
                if (samps != null)
                {
                    double transit = currentPacket.CalculateTransit(samps.Value);
                    double previousTransit = lastTransit.Value;
                    // A drop of more than 0x7FFFFFFF between consecutive timestamps is treated as
                    // a 32-bit wrap rather than a reordering.
                    if (lastPacket.RtpTimestamp > currentPacket.RtpTimestamp && lastPacket.RtpTimestamp - currentPacket.RtpTimestamp > 0x7FFFFFFF)
                    {
                        // RTP timestamp wrap around occurred. Adjust last transit time to be negative and 
                        // subtract the delay caused by the wrap around. The time is too big to use int, 
                        // therefore the result is converted to double.
                        previousTransit = UInt32.MaxValue * samps.Value - previousTransit;
                    }

                    double difference = Math.Abs(previousTransit - transit);

                    double jitterValue;
                    if (lastJitter == null)
                    {
                        jitterValue = difference;
                    }
                    else
                    {
                        // Applies the RTP interarrival jitter update J += (|D| - J) / 16. For
                        // example, with a previous jitter of 100 and a difference of 260, this
                        // gives 100 + 160 / 16 = 110. The first computed value is the raw
                        // difference.
                        jitterValue = lastJitter.Value + (1.0/16.0) * (difference - lastJitter.Value);
                    }

                    jitter = new Duration(jitterValue, Unit.MicroSeconds, true);
                    lastJitter = jitterValue;
                    lastTransit = transit;
                }

                // The current packet is stored even when no jitter was produced, so the next
                // message is always compared with its immediate predecessor.
                lastPacket = currentPacket;
            }
            return jitter;
        }

        internal void ResetState()
        {
            lastPacket = null;
            lastJitter = null;
            lastTransit = null;
            lastRtpTimestampStepsize = null;
        }
    }
}
