/*
 * Keeps a running interarrival jitter estimate for one RTP stream from Quavilor IMS receive
 * reports, using a filter with gain 1/16. Successful SIP INVITE responses fill a table that maps
 * payload type to clock rate from their SDP, and that rate converts RTP timestamps to
 * milliseconds. Nothing is processed until ResetSequence(true) is called. After each reset, the
 * first accepted report only sets the baseline. Each later report from the same SSRC and payload
 * type returns a jitter Duration.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Refinement.Qualcomm
{
    internal class VoipJitterCalculatorQuavilorIms
    {
        /// <summary>
        /// Weight given to each new transit difference when updating the estimate.
        /// </summary>
        private const double Gain = 0.0625;
        
        private const long EvrcRtcTimestampTicksPerMs = 8L;

        /// <summary>
        /// Set by ResetSequence so that the next report is accepted whatever its stream identity
        /// and only seeds the state.
        /// </summary>
        private bool rtpSequenceReset;
        private int currentPayloadType;
        private uint currentSsrc;
        private bool voipSessionActive;
        /// <summary>
        /// Last jitter estimate paired with last transit; null until a report is accepted after a
        /// reset.
        /// </summary>
        private Tuple<double, long> previousValue;
        private readonly Dictionary<int, int> payloadTypeToRateLookupTable = new Dictionary<int, int>();

        internal void ResetSequence(bool sessionActive)
        {
            rtpSequenceReset = true;
            previousValue = null;
            currentSsrc = 0u;
            currentPayloadType = 0;
            voipSessionActive = sessionActive;
        }

        internal Duration OnQualcommQuavilorImsStackRtpRxInfoMessage(QualcommQuavilorImsStackRtpRxInfoMessage msg)
        {
            Duration result = null;
            
            if (voipSessionActive && msg.TryDecodeMessage())
            {
                // Reports from another SSRC or payload type are ignored until the next reset, so
                // only one stream is tracked at a time.
                if (rtpSequenceReset || (currentSsrc == msg.Ssrc && currentPayloadType == msg.PayloadType))
                {
                    long transit = CalculateTransit(msg.ReceiveTimestamp, msg.RtpTimestamp, msg.PayloadType);
                    double jitter = ((previousValue != null) ? previousValue.Item1 : 0.0);
                    
                    // The first report after a reset returns null and only stores its transit as
                    // the baseline.
                    if (previousValue != null && !rtpSequenceReset)
                    {
                        double previousJitter = previousValue.Item1;
                        long previousTransit = previousValue.Item2;
                        
                        jitter = CalculateJitter(previousJitter, previousTransit, transit);
                        result = (new Duration(jitter, Unit.Milliseconds, true));
                    }
                    
                    previousValue = (new Tuple<double, long>(jitter, transit));
                    rtpSequenceReset = false;
                    
                    currentSsrc = msg.Ssrc;
                    currentPayloadType = msg.PayloadType;
                }
            }
            
            return result;
        }

        internal void OnSipInviteResponse(SipInviteResponseMessage msg)
        {
            if (msg.TryDecodeMessage() && ((SipStatusCode)msg.StatusLine).IsSuccess)
            {
                if ((object)msg.OptionalSdpPayload != null)
                {
                    foreach (var v in msg.OptionalSdpPayload.VoipSessions)
                    {
                        foreach (var v2 in v.AudioFormats)
                        {
                            // A later session overwrites any earlier rate stored for the same
                            // payload type.
                            payloadTypeToRateLookupTable[v2.PayloadType] = v2.Rate;
                        }
                    }
                }
            }
        }

        private long CalculateTransit(ulong receiveTimestamp, uint rtpTimestamp, int payloadType)
        {
            long rxTimestamp = (long)receiveTimestamp;
            long ticksPerMs = 8L;
            int num;
            
            // Unknown payload types, or a rate of zero, fall back to 8 ticks per millisecond; for
            // example, a rate of 16000 gives 16.
            if (payloadTypeToRateLookupTable.TryGetValue(payloadType, out num) && num != 0)
            {
                ticksPerMs = (num / 1000);
            }
            
            // Integer division truncates; for example, a receive time of 5000 and an RTP timestamp
            // of 16000 at 8 ticks give a transit of 5000 - 2000 = 3000.
            return rxTimestamp - (((long)(ulong)rtpTimestamp) / ticksPerMs);
        }

        private static double CalculateJitter(double previousJitter, long previousTransit, long transit)
        {
            long absoluteDiffWithPrevTransit = Math.Abs((transit - previousTransit));
            // For example, a previous jitter of 2 and transits of 3000 then 3018 give 2 + 0.0625 ×
            // (18 - 2) = 3.
            return (previousJitter + ((double)Gain * (absoluteDiffWithPrevTransit - previousJitter)));
        }
    }
}
