/*
 * Turns the cumulative received RLC PDU byte counters of each logical channel into downlink
 * throughput in kbit/s. Each decoded statistics message is compared with the counts and message
 * time kept from the previous one. The first message only seeds that state and is reported out of
 * context. Counts are stored per channel id after every decoded message, so a later message always
 * measures against the most recent counter.
 */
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
    [ComposerDependency((MessageIdentity)58428)]  // Qualcomm TDS-CDMA DL RLC AM Statistics
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class TdscdmaRlcRadioBearerThroughputDownlinkComposer : NORRIRA.Refinement.Shared.TdscdmaRlcRadioBearerThroughputDownlinkComposer
    {
        /// <summary>
        /// Last received byte total per logical channel id. A channel seen for the first time gets
        /// no throughput until the next message.
        /// </summary>
        private readonly Dictionary<int, uint> byteCount;
        /// <summary>
        /// Combined time of the previous decoded message. It stays null until the first one
        /// arrives, and that null is what marks the seeding pass.
        /// </summary>
        private MessageTimeCombo prevTime;

        public TdscdmaRlcRadioBearerThroughputDownlinkComposer()
        {
            byteCount = new Dictionary<int, uint>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaDlRlcAmStatistics>(msg => msg.IsMessage((MessageIdentity)58428), OnQualcommTdscdmaDlRlcAmStatistics),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcRadioBearerThroughputDownlinkComposer();
        }

        private void OnQualcommTdscdmaDlRlcAmStatistics(QualcommTdscdmaDlRlcAmStatistics msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            List<Throughput> throughputs = new List<Throughput>();

            double dt;

            // calculate the dt
            if (prevTime != null)
            {
                // The interval is in milliseconds, so bytes times 8 divided by it gives kilobits
                // per second directly.
                var dTime = msg.CombinedMessageTime.Delta(prevTime);
                dt = dTime.TotalMilliseconds;
            }
            else
            {
                dt = 0;
            }

            // create throughput for each logical channel
            var outOfContext = false;
            foreach (var rlcDlAmStat in msg.RlcDlAmStat)
            {
                uint oldCount;
                if ((prevTime != null)
                    && (byteCount.TryGetValue((int)rlcDlAmStat.LogDataDlRlcId, out oldCount)))
                {
                    // A smaller total than the stored one means the counter went back. No
                    // throughput is made for this channel and the whole message is reported out of
                    // context, but the new total still replaces the old one as the next baseline.
                    if (rlcDlAmStat.TotNumPduByteRxd >= oldCount)
                    {
                        // The byte increase times 8 divided by the interval in ms, in kbit/s. For example,
                        // 2500 bytes over 500 ms gives 40.
                        var value = new Throughput((rlcDlAmStat.TotNumPduByteRxd - oldCount) * 8.0 / dt ,Unit.KiloBitsPerSecond);
                        throughputs.Add(value);
                    }
                    else
                    {
                        outOfContext = true;
                    }
                }
                byteCount[(int)rlcDlAmStat.LogDataDlRlcId] = rlcDlAmStat.TotNumPduByteRxd;

            }

            // send the throughput
            if ((prevTime != null) && !outOfContext)
            {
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
