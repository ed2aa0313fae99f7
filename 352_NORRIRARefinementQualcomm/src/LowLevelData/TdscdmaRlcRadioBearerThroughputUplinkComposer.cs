/*
 * Derives uplink throughput in kbit/s for each logical channel from the cumulative transmitted RLC
 * PDU byte totals in consecutive decoded statistics messages. The state carried between messages
 * is the per-channel totals and the previous message time. The first decoded message has no
 * previous time, so it only records totals and yields an out-of-context result. Messages that fail
 * to decode change nothing.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Business;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency((MessageIdentity)58427)]  // Qualcomm TDS-CDMA UL RLC AM Statistics
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class TdscdmaRlcRadioBearerThroughputUplinkComposer : NORRIRA.Refinement.Shared.TdscdmaRlcRadioBearerThroughputUplinkComposer
    {
        /// <summary>
        /// Most recent transmitted byte total for each logical channel id, overwritten on every
        /// decoded message whether or not a throughput was produced.
        /// </summary>
        private readonly Dictionary<int, uint> byteCount;
        private MessageTimeCombo prevTime;

        public TdscdmaRlcRadioBearerThroughputUplinkComposer()
        {
            byteCount = new Dictionary<int, uint>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaUlRlcAmStatistics>(msg => msg.IsMessage((MessageIdentity)58427), OnQualcommTdscdmaUlRlcAmStatistics),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcRadioBearerThroughputUplinkComposer();
        }

        private void OnQualcommTdscdmaUlRlcAmStatistics(QualcommTdscdmaUlRlcAmStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                var throughputs = new List<Throughput>();

                double dt;

                // calculate the dt
                if (prevTime != null)
                {
                    // The gap between this message and the previous one, in milliseconds. Without
                    // a previous message it stays at zero, and no division happens because no
                    // throughput is built.
                    TimeSpan dTime = msg.CombinedMessageTime.Delta(prevTime);
                    dt = dTime.TotalMilliseconds;
                }
                else 
                    dt = 0;

                    // create throughput for each logical channel
                    var outOfContext = false;
                    foreach (var rlcUlAmStat in msg.RlcUlAmStat)
                    {
                        uint oldCount;
                        if ((prevTime != null)
                            && (byteCount.TryGetValue((int)rlcUlAmStat.LogDataUlRlcId, out oldCount)))
                        {
                            // If the total dropped below the stored one, this channel yields no
                            // value and the entire message becomes out of context. The lower total
                            // is still saved below, so the next message has a valid baseline.
                            if (rlcUlAmStat.TotNumPduByteTxd >= oldCount)
                            {
                                // The byte increase times 8 divided by the interval in ms, in kbit/s. For
                                // example, 1200 bytes over 300 ms gives 32.
                                var value = new Throughput((rlcUlAmStat.TotNumPduByteTxd - oldCount) * 8.0 / dt, Unit.KiloBitsPerSecond);
                                throughputs.Add(value);
                            }
                            else
                            {
                                outOfContext = true;
                            }
                        }
                        byteCount[(int)rlcUlAmStat.LogDataUlRlcId] = rlcUlAmStat.TotNumPduByteTxd;
                    }

                // send the throughput
                if ((prevTime != null) 
                    && !outOfContext)
                {
                    // Throughputs appear in message order and only for channels that already had a
                    // stored total, so the list can be shorter than the message's channel list, or
                    // empty.
                    Create(msg.UtcTime, throughputs);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }

                prevTime = msg.CombinedMessageTime;

            }
        }
    }
}
