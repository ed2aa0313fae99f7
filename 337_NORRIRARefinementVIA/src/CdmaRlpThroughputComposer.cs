/*
 * Derives CDMA/EV-DO RLP downlink and uplink throughput in bit/s from cumulative byte counters in
 * four decoded message types. Each handler decodes its message and obtains a cumulative byte
 * count, either read directly or summed over per-flow records. It passes that count, with the
 * message's time of day in milliseconds, to CalculateThroughputDownlink or
 * CalculateThroughputUplink. Those methods keep one previous counter and timestamp per direction,
 * shared by every message type feeding that direction, so counters from different message types
 * are differenced against each other in arrival order. A positive result is published as a
 * throughput sample; zero or negative becomes an out-of-context marker.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.VIA
{
    [ComposerProducerIdentity(ProducerIdentity.Decoder)]
    [ComposerDependency(MessageIdentity.ViaCpRlpEventStatsSpyRsp)] //// 0xE01E
    [ComposerDependency(MessageIdentity.ViaCpRcpParMfpaRlpStatSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpFcpPafDpaRlpStatSpyRsp)]
    [ComposerDependency(MessageIdentity.ViaCpFcpPafMfpaRlpStatSpyRsp)]
    public class CdmaRlpThroughputComposer : Shared.CdmaRlpThroughputComposer
    {
        /// <summary>
        /// Cumulative downlink byte count passed on the previous downlink calculation; it holds
        /// bytes, not a rate, despite the name.
        /// </summary>
        private double lastThroughputDownlink;

        /// <summary>
        /// Time of day in milliseconds of the previous downlink calculation.
        /// </summary>
        private double lastTimeDownlink;

        /// <summary>
        /// True until the first downlink calculation, which only seeds the two fields above.
        /// </summary>
        private Boolean isFirstMessageDownlink = true;

        /// <summary>
        /// Uplink counterpart of lastThroughputDownlink: the previous cumulative byte count sent.
        /// </summary>
        private double lastThroughputUplink;

        /// <summary>
        /// Time of day in milliseconds of the previous uplink calculation.
        /// </summary>
        private double lastTimeUplink;

        /// <summary>
        /// True until the first uplink calculation seeds the uplink state.
        /// </summary>
        private Boolean isFirstMessageUplink = true;

        protected override IComposerTask OnActivate()
        {
            // One receiver per message identity listed in the ComposerDependency attributes,
            // offered alongside the base task.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpRlpEventStatsSpyRsp> (msg => msg.IsMessage(MessageIdentity.ViaCpRlpEventStatsSpyRsp), this.OnViaCpRlpEventStatsSpyRsp),
                ComposerTaskBuilder.Receive<ViaCpFcpPafDpaRlpStatSpyRsp> (msg => msg.IsMessage(MessageIdentity.ViaCpFcpPafDpaRlpStatSpyRsp), this.OnViaCpFcpPafDpaRlpStatSpyRsp),
                ComposerTaskBuilder.Receive<ViaCpFcpPafMfpaRlpStatSpyRsp> (msg => msg.IsMessage(MessageIdentity.ViaCpFcpPafMfpaRlpStatSpyRsp), this.OnViaCpFcpPafMfpaRlpStatSpyRsp),
                ComposerTaskBuilder.Receive<ViaCpRcpParMfpaRlpStatSpyRsp> (msg => msg.IsMessage(MessageIdentity.ViaCpRcpParMfpaRlpStatSpyRsp), this.OnViaCpRcpParMfpaRlpStatSpyRsp));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaRlpThroughputComposer();
        }

        private void OnViaCpRlpEventStatsSpyRsp(ViaCpRlpEventStatsSpyRsp msg)
        {
            // A failed decode creates nothing and leaves both directions' state untouched.
            if (msg.TryDecodeMessage())
            {
                ////create downlink throughput
                double throughputDownlink = this.CalculateThroughputDownlink(msg.RxTotalBytes, msg.UtcTime.Time.TimeOfDay.TotalMilliseconds);
                // Zero comes from an unchanged timestamp; a negative value comes from a counter
                // lower than the stored one. Both produce an out-of-context marker instead of a
                // sample.
                if (throughputDownlink > 0.0)
                {
                    this.CreateCdmaRlpThroughputDownlink(msg.UtcTime, new Throughput(throughputDownlink, NORRIRA.DataModel.Unit.BitPerSec));
                }
                else
                {
                    this.CreateOutOfContextCdmaRlpThroughputDownlink(msg.UtcTime);
                }

                ////create uplink throughput
                double throughputUplink = this.CalculateThroughputUplink(msg.TxTotalBytes, msg.UtcTime.Time.TimeOfDay.TotalMilliseconds);
                // The uplink result is evaluated independently, so one message can yield a
                // downlink sample and an uplink out-of-context marker.
                if (throughputUplink > 0.0)
                {
                    this.CreateCdmaRlpThroughputUplink(msg.UtcTime, new Throughput(throughputUplink, NORRIRA.DataModel.Unit.BitPerSec));
                }
                else
                {
                    this.CreateOutOfContextCdmaRlpThroughputUplink(msg.UtcTime);
                }
            }
        }

        private void OnViaCpFcpPafDpaRlpStatSpyRsp(ViaCpFcpPafDpaRlpStatSpyRsp msg)
        {
            // Same two-direction flow as the event-stats handler, fed from the EV-DO RLP counters
            // of this message.
            if (msg.TryDecodeMessage())
            {
                ////create downlink throughput
                double throughputDownlink = this.CalculateThroughputDownlink(msg.EvdoRlpStatsRxTotalBytes, msg.UtcTime.Time.TimeOfDay.TotalMilliseconds);
                if (throughputDownlink > 0.0)
                {
                    this.CreateCdmaRlpThroughputDownlink(msg.UtcTime, new Throughput(throughputDownlink, NORRIRA.DataModel.Unit.BitPerSec));
                }
                else
                {
                    this.CreateOutOfContextCdmaRlpThroughputDownlink(msg.UtcTime);
                }

                ////create uplink throughput
                double throughputUplink = this.CalculateThroughputUplink(msg.EvdoRlpStatsTxTotalBytes, msg.UtcTime.Time.TimeOfDay.TotalMilliseconds);
                if (throughputUplink > 0.0)
                {
                    this.CreateCdmaRlpThroughputUplink(msg.UtcTime, new Throughput(throughputUplink, NORRIRA.DataModel.Unit.BitPerSec));
                }
                else
                {
                    this.CreateOutOfContextCdmaRlpThroughputUplink(msg.UtcTime);
                }
            }
        }

        private void OnViaCpFcpPafMfpaRlpStatSpyRsp(ViaCpFcpPafMfpaRlpStatSpyRsp msg)
        {
            // Short-circuit order matters: records are inspected only after a successful decode. A
            // message whose records are empty or all zero is dropped without output and without
            // touching the stored downlink state.
            if (msg.TryDecodeMessage() && IsMessageValidAndHasValue(msg))
            {
                ////create downlink throughput
                double cumulativeNumberOfBytesReceived = 0;
                // Sums RxTotalBytes over all flow records, skipping non-positive entries. For
                // example, records of 500, 0 and 1200 bytes give 1700.
                for (int i = 0; i < msg.EvdoRevAFwdMfRlpStatsMeasRec.Count; i++)
                {
                    if (msg.EvdoRevAFwdMfRlpStatsMeasRec[i].EvdoRevAFwdMfRlpStatsRxTotalBytes > 0)
                    {
                        cumulativeNumberOfBytesReceived += msg.EvdoRevAFwdMfRlpStatsMeasRec[i].EvdoRevAFwdMfRlpStatsRxTotalBytes;
                    }
                }

                // This message updates only the downlink state; the uplink counter is left for the
                // other handlers.
                double throughputDownlink = this.CalculateThroughputDownlink(cumulativeNumberOfBytesReceived, msg.UtcTime.Time.TimeOfDay.TotalMilliseconds);
                if (throughputDownlink > 0.0)
                {
                    this.CreateCdmaRlpThroughputDownlink(msg.UtcTime, new Throughput(throughputDownlink, NORRIRA.DataModel.Unit.BitPerSec));
                }
                else
                {
                    this.CreateOutOfContextCdmaRlpThroughputDownlink(msg.UtcTime);
                }
            }
        }

        private void OnViaCpRcpParMfpaRlpStatSpyRsp(ViaCpRcpParMfpaRlpStatSpyRsp msg)
        {
            // Same gating as the forward multiflow handler, using the reverse-route record check.
            if (msg.TryDecodeMessage() && IsMessageValidAndHasValue(msg))
            {
                ////create uplink throughput
                double cumulativeNumberOfBytesSent = 0;
                // Sums the positive TxTotalBytes of every reverse-route record into one cumulative
                // count.
                for (int i = 0; i < msg.EvdoRevARevMfRlpStatsEvent.Count; i++)
                {
                    if (msg.EvdoRevARevMfRlpStatsEvent[i].EvdoRevARevMfRlpStatsTxTotalBytes > 0)
                    {
                        cumulativeNumberOfBytesSent += msg.EvdoRevARevMfRlpStatsEvent[i].EvdoRevARevMfRlpStatsTxTotalBytes;
                    }
                }

                // Only the uplink state is updated by this message.
                double throughputUplink = this.CalculateThroughputUplink(cumulativeNumberOfBytesSent, msg.UtcTime.Time.TimeOfDay.TotalMilliseconds);
                if (throughputUplink > 0.0)
                {
                    this.CreateCdmaRlpThroughputUplink(msg.UtcTime, new Throughput(throughputUplink, NORRIRA.DataModel.Unit.BitPerSec));
                }
                else
                {
                    this.CreateOutOfContextCdmaRlpThroughputUplink(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Rate is (counter delta × 8) / (time delta in seconds). Example: 1000 bytes stored at
        /// 10,000 ms, then 3000 bytes at 12,000 ms, gives 2000 × 8 / 2 = 8000 bit/s.
        /// </summary>
        private double CalculateThroughputDownlink(double currentThroughput, double currentTime)
        {
            /////Formula:((cumulativeNumberOfBytesReceived<i>n</i>)-(cumulativeNumberOfBytesReceived<i>n-1</i>))*8 / (currentTime - lastTime)
            if (this.isFirstMessageDownlink)
            {
                // The first call has no predecessor, so it stores the counter and time as the
                // baseline.
                this.isFirstMessageDownlink = false;
                this.lastThroughputDownlink = currentThroughput;
                this.lastTimeDownlink = currentTime;
                // The first call returns the counter times 4.0, so a positive first counter is
                // published as a sample rather than as out of context.
                return currentThroughput * 4.0;
            }

            // Returns 0.0 before dividing, avoiding a division by zero. The stored state is not
            // updated here.
            if (currentTime == this.lastTimeDownlink)
            {
                return 0.0;
            }

            // Milliseconds are divided by 1000 to get seconds.
            double throughput = ((currentThroughput - this.lastThroughputDownlink) * 8) / ((currentTime - this.lastTimeDownlink) / 1000);
            // State advances even when the result is negative, so the next delta is measured from
            // this lower counter.
            this.lastThroughputDownlink = currentThroughput;
            this.lastTimeDownlink = currentTime;
            return throughput;
        }

        /// <summary>
        /// Uplink mirror of CalculateThroughputDownlink with its own independent baseline,
        /// first-call handling and equal-time guard.
        /// </summary>
        private double CalculateThroughputUplink(double currentThroughput, double currentTime)
        {
            ////Formula:((cumulativeNumberOfBytesSent<i>n</i>)-(cumulativeNumberOfBytesSent<i>n-1</i>))*8 / (currentTime - lastTime)
            if (this.isFirstMessageUplink)
            {
                this.isFirstMessageUplink = false;
                this.lastThroughputUplink = currentThroughput;
                this.lastTimeUplink = currentTime;
                // As for downlink, the first uplink call returns the counter times 4.0 after
                // seeding the baseline.
                return currentThroughput * 4.0;
            }

            if (currentTime == this.lastTimeUplink)
            {
                return 0.0;
            }

            // Example: 4000 bytes stored at 1,000 ms, then 4500 bytes at 1,500 ms, gives 500 × 8 /
            // 0.5 = 8000 bit/s.
            double throughput = ((currentThroughput - this.lastThroughputUplink) * 8) / ((currentTime - this.lastTimeUplink) / 1000);
            this.lastThroughputUplink = currentThroughput;
            this.lastTimeUplink = currentTime;
            return throughput;
        }

        /// <summary>
        /// Returns true as soon as any forward record has any counter above zero. An empty record
        /// collection returns false.
        /// </summary>
        private static bool IsMessageValidAndHasValue(ViaCpFcpPafMfpaRlpStatSpyRsp msg)
        {
            ////check if Evdo Rev A Forward Multiflow RLP Statistics Measurement Records have non zero value for any property
            foreach (ViaCpFcpPafMfpaRlpStatSpyRsp.EvdoRevAFwdMfRlpStatsMeasRecElement measurementRecord in msg.EvdoRevAFwdMfRlpStatsMeasRec)
            {
                if (measurementRecord.EvdoRevAFwdMfRlpStatsReXmitsNotFound > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsAtNakBytesRequested > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsRxDuplicateBytes > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsRxReXmitsBytes > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsRxNewDataBytes > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsRxTotalBytes > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsNaksSent > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsRxNakTimesOuts > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsResetCount > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsAtResetRequestCount > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsAnResetAckCount > 0 ||
                    measurementRecord.EvdoRevAFwdMfRlpStatsAnResetRequestCount > 0)
                {
                    // The first qualifying record ends the scan; later records are not examined.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reverse-route counterpart: true if any event record has any positive counter, false for
        /// an empty collection or all-zero records.
        /// </summary>
        private static bool IsMessageValidAndHasValue(ViaCpRcpParMfpaRlpStatSpyRsp msg)
        {
            ////check if Rev A Reverse Route Multiflow RLP Statistics Event have non zero value for any property
            foreach (var measRecord in msg.EvdoRevARevMfRlpStatsEvent)
            {
                if (measRecord.EvdoRevARevMfRlpStatsNaksReceived > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsReXmitsNotFound > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsAnNakBytesRequested > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsTxReXmitsBytes > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsTxNewDataBytes > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsTxTotalBytes > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsResetCount > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsAtResetRequestCount > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsAnResetAckCount > 0 ||
                    measRecord.EvdoRevARevMfRlpStatsAnResetRequestCount > 0)
                {
                    return true;
                }
            }

            // Reached only when no record qualifies, which makes the caller skip the message
            // entirely.
            return false;
        }
    }
}
