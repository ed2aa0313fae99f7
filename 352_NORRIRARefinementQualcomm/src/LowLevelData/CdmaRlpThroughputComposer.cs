/*
 * Turns Qualcomm CDMA and EVDO RLP statistics messages into uplink and downlink throughput values
 * and rolling averages. Each message handler decodes its message, records the producer it came
 * from, and passes cumulative byte counts to CalculateRlpThroughput, which keeps one entry per
 * flow, route and direction and averages the per-entry rates. The handlers cap the resulting
 * rates, emit them through the base-class Create methods and add them to two sliding windows.
 * OnFinalCompose2 drains those windows into average-throughput values, at most once per 1000 ms
 * step of forward-moving message time and only for the producer last seen by a handler. A call
 * origination event emits out-of-context values on all four outputs and empties both windows.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Every receiver in OnActivate has a matching identity here, except that
    /// Qualcomm1xEvdoEnhMRlpRevStatistics2 has no receiver in this class.
    /// </summary>
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMultiMRLPFwdStats)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoRlpStatistics)]
    [ComposerDependency(MessageIdentity.QualcommRlpStatistics)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEVDOMultiRlpFwdStatistics)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoEnhMRlpRevStatistics2)]
    [ComposerDependency(MessageIdentity.QualcommCmCallEvent)]
    [ComposerProducerIdentity(ProducerIdentity.ModemManagerMessageProducer)]
    [ComposerDependency(MessageIdentity.QualcommDOEnhMRLPForwardStatistics)]
    [ComposerDependency(MessageIdentity.NROQualcomm1XEVDORLP_REV_MFLOW)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEVDOMultiRlpRevStatistics)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMultiMRLPRevStats)]
    public class CdmaRlpThroughputComposer : Shared.CdmaRlpThroughputComposer
    {
        /// <summary>
        /// Caps on a single computed rate. The CDMA cap is applied only to QualcommRlpStatistics.
        /// The EVDO cap is applied in every other path that produces a rate.
        /// </summary>
        private const double MaxValueThroughputCdma = 162.6;
        private const double MaxValueThroughputEvdo = 14500;

        // Total numbers of bytes.
        private long totalRxBytes;
        private long totalTxBytes;

        // Create the list
        private readonly List<RlpStatisticsThroughput> rlpStatisticList;

        /// <summary>
        /// Per-direction windows of (time of day in ms, rate) samples. Every rate that
        /// CalculateRlpThroughput accepts is added here, zeros included, so idle reports pull the
        /// averages down.
        /// </summary>
        private readonly SlidingWindow slidingWindowUplink;
        private readonly SlidingWindow slidingWindowDownlink;
        /// <summary>
        /// Time of day in ms of the last average emission. The value 0 means no emission has
        /// happened yet, so the first input is always processed.
        /// </summary>
        private int lastTimeStamp;
        /// <summary>
        /// Always lastTimeStamp + 1000, except for the initial value set in the constructor.
        /// </summary>
        private int nextTimeStamp;
        /// <summary>
        /// Set by each handler after a successful decode. OnFinalCompose2 ignores inputs from any
        /// other producer, so averages follow whichever producer reported RLP data most recently.
        /// </summary>
        private ProducerIdentity producerIdentityInUse;

        /// <summary>
        /// Combines the base task with one receiver per RLP message type. Each receiver filters on
        /// the message identity and hands the typed message to its handler. The
        /// NROQualcomm1XEVDORLP_REV_MFLOW identity is received as the
        /// Qualcomm1xEvdoEnhMRlpRevStatistics type.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,

                ComposerTaskBuilder.Receive<QualcommRlpStatistics>(
                    msg => msg.IsMessage(MessageIdentity.QualcommRlpStatistics),
                    OnQualcommRlpStatistics),

                ComposerTaskBuilder.Receive<Qualcomm1xEvdoEnhMRlpFwdStatistics>(
                    msg => msg.IsMessage(MessageIdentity.QualcommDOEnhMRLPForwardStatistics),
                    OnQualcomm1XEvdoEnhMRlpFwdStatistics),

                ComposerTaskBuilder.Receive<Qualcomm1xEVDOMultiRlpFwdStatistics>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEVDOMultiRlpFwdStatistics),
                    OnQualcomm1XEvdoMultiRlpFwdStatistics),

                ComposerTaskBuilder.Receive<Qualcomm1xEVDOMultiRlpRevStatistics>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEVDOMultiRlpRevStatistics),
                    OnQualcomm1XEvdoMultiRlpRevStatistics),

                ComposerTaskBuilder.Receive<Qualcomm1xEvdoEnhMRlpRevStatistics>(
                    msg => msg.IsMessage(MessageIdentity.NROQualcomm1XEVDORLP_REV_MFLOW),
                    OnQualcomm1XEvdoEnhMRlpRevStatistics),

                ComposerTaskBuilder.Receive<Qualcomm1xEvdoRlpStatistics>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoRlpStatistics),
                    OnQualcomm1XEvdoRlpStatistics),

                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMultiMRLPFwdStats>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMultiMRLPFwdStats),
                    OnQualcomm1XEvdoMultiMrlpFwdStats),

                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMultiMRLPRevStats>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMultiMRLPRevStats),
                    OnQualcomm1XEvdoMultiMrlpRevStats),

                ComposerTaskBuilder.Receive<QualcommCmCallEvent>(
                    msg => msg.IsMessage(MessageIdentity.QualcommCmCallEvent),
                    OnQualcommCmCallEvent));
        }

        /// <summary>
        /// Runs for each producer input and throttles the average-throughput output to message
        /// time. The base call comes first, so base composition is not affected by the producer
        /// filter or the throttle below.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // Only process the messages that Refinement should use
            if (producerInput.ProducerIdentity != this.producerIdentityInUse)
            {
                return;
            }

            int timeStamp;

            // Time of day in ms is at most 86,399,999, so it fits in an int. It restarts from 0 at
            // midnight UTC.
            timeStamp = (int)producerInput.UtcTime.Time.TimeOfDay.TotalMilliseconds;

            // Example: with lastTimeStamp 5000 and nextTimeStamp 6000, an input at 5400 is dropped
            // and one at 6000 is processed. An input at 4000, for instance after midnight, is also
            // processed because it lies below lastTimeStamp.
            if (lastTimeStamp != 0)
            {
                if (timeStamp < nextTimeStamp && timeStamp >= lastTimeStamp)
                {
                    return;
                }

                if (timeStamp == lastTimeStamp)
                {
                    return;
                }
            }

            // The throttle interval starts at this input's time, not at the previous boundary.
            // Emissions at 5000 and 6300 therefore move the next boundary to 7300.
            lastTimeStamp = timeStamp;
            nextTimeStamp = timeStamp + 1000;
            // Old samples are pruned relative to the current input time before the windows are
            // read, so the averages only reflect the window span ending now.
            this.slidingWindowUplink.RemoveOldValues(timeStamp);
            this.slidingWindowDownlink.RemoveOldValues(timeStamp);

            // Insert calculations for status bar data
            double? valueUp = this.slidingWindowUplink.ReturnStatusData();

            // A null result from the window produces no uplink average for this tick.
            if (valueUp != null)
            {
                base.CreateCdmaRlpUplinkAverageThroughput(producerInput.UtcTime, new Throughput((double)valueUp, Unit.BitsPerSecond));
            }

            // Insert calculations for status bar data
            double? valuedown = this.slidingWindowDownlink.ReturnStatusData();

            if (valuedown != null)
            {
                base.CreateCdmaRlpDownlinkAverageThroughput(producerInput.UtcTime, new Throughput((double)valuedown, Unit.BitsPerSecond));
            }
        }

        /// <summary>
        /// Returns a fresh instance with its own empty flow list, windows and timestamps.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaRlpThroughputComposer();
        }

        /// <summary>
        /// Downlink path for enhanced multiflow forward stats. The route number is cast to char so
        /// it becomes part of the entry key, and the cumulative byte count is truncated to int.
        /// </summary>
        private void OnQualcomm1XEvdoEnhMRlpFwdStatistics(Qualcomm1xEvdoEnhMRlpFwdStatistics msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.producerIdentityInUse = msg.ProducerIdentity;

            UpdateQualcommRlpStatisticsDownlink(
                (int)msg.RxTotalBytes,
                msg.LinkFlowId,
                (char)msg.RouteNumber,
                msg.UtcTime);
        }

        /// <summary>
        /// This message has no route field, so every flow from it is keyed with route '\0'.
        /// </summary>
        private void OnQualcomm1XEvdoMultiRlpFwdStatistics(Qualcomm1xEVDOMultiRlpFwdStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.producerIdentityInUse = msg.ProducerIdentity;

                UpdateQualcommRlpStatisticsDownlink(
                    (int)msg.RxTotalBytes,
                    msg.RlpFlowId,
                    '\0',
                    msg.UtcTime);
            }
        }

        /// <summary>
        /// The byte count comes from the nested RxTotal structure. Otherwise this works the same as
        /// the enhanced forward handler.
        /// </summary>
        private void OnQualcomm1XEvdoMultiMrlpFwdStats(Qualcomm1xEvdoMultiMRLPFwdStats msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.producerIdentityInUse = msg.ProducerIdentity;

                UpdateQualcommRlpStatisticsDownlink(
                    (int)msg.RxTotal.RxTotalBytes,
                    msg.LinkFlowId,
                    (char)msg.RouteNumber,
                    msg.UtcTime);
            }
        }

        /// <summary>
        /// Uplink counterpart of the enhanced forward handler. It feeds TxTotalBytes into an
        /// Uplink-direction entry.
        /// </summary>
        private void OnQualcomm1XEvdoEnhMRlpRevStatistics(Qualcomm1xEvdoEnhMRlpRevStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.producerIdentityInUse = msg.ProducerIdentity;

                UpdateQualcommRlpStatisticsUplink(
                    (int)msg.TxTotalBytes,
                    msg.LinkFlowId,
                    (char)msg.RouteNumber,
                    msg.UtcTime);
            }
        }

        /// <summary>
        /// Like the multi-RLP forward handler, this keys flows with route '\0', but as Uplink
        /// entries.
        /// </summary>
        private void OnQualcomm1XEvdoMultiRlpRevStatistics(Qualcomm1xEVDOMultiRlpRevStatistics msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.producerIdentityInUse = msg.ProducerIdentity;

            UpdateQualcommRlpStatisticsUplink(
                (int)msg.TxTotalBytes,
                msg.RlpFlowId,
                '\0',
                msg.UtcTime);
        }

        /// <summary>
        /// 1x RLP statistics carry both directions in one message, so the SERVICE_ID is used as the
        /// flow ID of a single Both-direction entry. The CDMA cap is applied here instead of the
        /// EVDO one.
        /// </summary>
        private void OnQualcommRlpStatistics(QualcommRlpStatistics msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.producerIdentityInUse = msg.ProducerIdentity;

            double currentValueT, currentValueR;
            int currentTime = (int)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds;

            if (CalculateRlpThroughput(currentTime, msg.SERVICE_ID, '\0', RlpStatisticsThroughput.RlpDirection.Both, (int)msg.RX_TOTAL_BYTES, (int)msg.TX_TOTAL_BYTES, out currentValueR, out currentValueT))
            {
                if (currentValueT > MaxValueThroughputCdma)
                {
                    currentValueT = MaxValueThroughputCdma;
                }

                // Computed rates are never negative, so this else branch only runs for a zero
                // rate. In that case no uplink value is emitted, but a 0 still reaches the window.
                if (currentValueT > 0)
                {
                    CreateCdmaRlpThroughputUplink(msg.UtcTime, new Throughput(currentValueT, Unit.BitsPerSecond));
                }
                else
                {
                    currentValueT = 0;
                }

                if (currentValueR > MaxValueThroughputCdma)
                {
                    currentValueR = MaxValueThroughputCdma;
                }

                if (currentValueR > 0)
                {
                    CreateCdmaRlpThroughputDownlink(msg.UtcTime, new Throughput(currentValueR, Unit.BitsPerSecond));
                }
                else
                {
                    currentValueR = 0;
                }

                // Updated data bars
                this.slidingWindowUplink.AddValue((int)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds, currentValueT);
                this.slidingWindowDownlink.AddValue((int)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds, currentValueR);
            }
        }

        /// <summary>
        /// Same flow as OnQualcommRlpStatistics, but capped at the EVDO limit. The capping happens
        /// before the positive check, which gives the same result as the reverse order.
        /// </summary>
        private void OnQualcomm1XEvdoRlpStatistics(Qualcomm1xEvdoRlpStatistics msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.producerIdentityInUse = msg.ProducerIdentity;

            double currentValueT, currentValueR;

            if (CalculateRlpThroughput((int)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds,
                    msg.ServiceID,
                    '\0',
                    RlpStatisticsThroughput.RlpDirection.Both,
                    (int)msg.RxTotalBytes,
                    (int)msg.TxTotalBytes,
                    out currentValueR,
                    out currentValueT))
            {
                // Ensure that the throughput values are below the max value
                if (currentValueT > MaxValueThroughputEvdo)
                {
                    currentValueT = MaxValueThroughputEvdo;
                }

                if (currentValueR > MaxValueThroughputEvdo)
                {
                    currentValueR = MaxValueThroughputEvdo;
                }

                if (currentValueT > 0)
                {
                    CreateCdmaRlpThroughputUplink(msg.UtcTime, new Throughput(currentValueT, Unit.BitsPerSecond));
                }
                else
                {
                    currentValueT = 0;
                }

                if (currentValueR > 0)
                {
                    CreateCdmaRlpThroughputDownlink(msg.UtcTime, new Throughput(currentValueR, Unit.BitsPerSecond));
                }
                else
                {
                    currentValueR = 0;
                }

                // Updated data bars
                this.slidingWindowUplink.AddValue((int)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds, currentValueT);
                this.slidingWindowDownlink.AddValue((int)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds, currentValueR);
            }
        }

        private void OnQualcomm1XEvdoMultiMrlpRevStats(Qualcomm1xEvdoMultiMRLPRevStats msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.producerIdentityInUse = msg.ProducerIdentity;

            // Uplink volume for this message is new data bytes plus retransmitted bytes. For
            // example, 3000 new and 500 retransmitted bytes give 3500. Each part is cast to int
            // before it is added.
            int totalBytes = (int)msg.TxNewDataBytes + (int)msg.NumRetxBytes;

            UpdateQualcommRlpStatisticsUplink(
                totalBytes,
                msg.LinkFlow,
                (char)msg.Route,
                msg.UtcTime);
        }

        /// <summary>
        /// Only a call origination triggers a reset. Other call states are ignored.
        /// </summary>
        private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.CallState == QualcommCallState.CM_CALL_EVENT_ORIG)
            {
                // Out-of-context values on all four outputs mark a break before data from the new
                // call.
                CreateOutOfContextCdmaRlpThroughputDownlink(msg.UtcTime);
                CreateOutOfContextCdmaRlpThroughputUplink(msg.UtcTime);

                CreateOutOfContextCdmaRlpDownlinkAverageThroughput(msg.UtcTime);
                CreateOutOfContextCdmaRlpUplinkAverageThroughput(msg.UtcTime);

                // Clear the two sliding windows data
                this.slidingWindowDownlink.Reset();
                this.slidingWindowUplink.Reset();
            }
        }

        /// <summary>
        /// Calculates the downlink and uplink throughput from the new RLP statistics
        /// </summary>
        /// <param name="currentTime">Timestamp of the new data</param>
        /// <param name="linkFlowId">EVDO multiflow specific ID</param>
        /// <param name="routeNumber">EVDO multicarrier specific ID</param>
        /// <param name="direction">Uplink, downlink, or both values</param>
        /// <param name="totRxBytesForCurrentServiceId">Total received bytes reported for the current flow</param>
        /// <param name="totTxBytesForCurrentServiceId">Total transmitted bytes reported for the current flow</param>
        /// <param name="rxThroughput">Output downlink throughput</param>
        /// <param name="txThroughput">Output uplink throughput</param>
        /// <returns>True if any throughput value could be calculated</returns>
        private bool CalculateRlpThroughput(
                int currentTime,
                short linkFlowId,
                char routeNumber,
                RlpStatisticsThroughput.RlpDirection direction,
                int totRxBytesForCurrentServiceId,
                int totTxBytesForCurrentServiceId,
                out double rxThroughput,
                out double txThroughput)
        {
            // The out parameters are also used as working values inside the rate loop below. They
            // are overwritten with the averages at the end.
            rxThroughput = 0;
            txThroughput = 0;

            bool foundInList = false;

            // Prepared with LastTime 0 for the case where this key is new. Such an entry yields no
            // rate until its second report.
            RlpStatisticsThroughput rlpStatThroughput = new RlpStatisticsThroughput
            {
                LinkFlowId = linkFlowId,
                RouteNumber = routeNumber,
                Direction = direction,
                CurrentTime = currentTime,
                LastTime = 0,
                CurrentRxBytes = totRxBytesForCurrentServiceId,
                CurrentTxBytes = totTxBytesForCurrentServiceId
            };

            // Find the entry and do processing if it has been found
            foreach (RlpStatisticsThroughput rlpStat in rlpStatisticList)
            {
                // Check if this really is this entry
                if (rlpStat.LinkFlowId == linkFlowId &&
                    rlpStat.RouteNumber == routeNumber &&
                    rlpStat.Direction == direction)
                {
                    // Retrieve information about this entry
                    int currentRxBytes = rlpStat.CurrentRxBytes;
                    int currentTxBytes = rlpStat.CurrentTxBytes;
                    int rlpCurrentTime = rlpStat.CurrentTime;

                    totalRxBytes += totRxBytesForCurrentServiceId - currentRxBytes;
                    totalTxBytes += totTxBytesForCurrentServiceId - currentTxBytes;

                    // Update the rlp entry
                    rlpStat.LastRxBytes = currentRxBytes;
                    rlpStat.LastTxBytes = currentTxBytes;
                    rlpStat.LastTime = rlpCurrentTime;
                    rlpStat.CurrentTime = currentTime;
                    rlpStat.CurrentRxBytes = totRxBytesForCurrentServiceId;
                    rlpStat.CurrentTxBytes = totTxBytesForCurrentServiceId;
                    foundInList = true;
                    break;
                }
            }

            // A key seen for the first time is only stored. It contributes nothing to this call's
            // result.
            if (!foundInList)
            {
                // Insert the new entry.
                this.rlpStatisticList.Add(rlpStatThroughput);
            }

            // Iterate over all data stored to read the list values
            List<double> txValueList = new List<double>();
            List<double> rxValueList = new List<double>();

            // Iterate over the collection
            foreach (RlpStatisticsThroughput rlpStat in this.rlpStatisticList)
            {
                if (rlpStat.LastTime != 0)
                {
                    // Requiring a strictly later time avoids division by zero. It also excludes
                    // pairs where time moved backwards, for example across midnight.
                    if (rlpStat.CurrentTime > rlpStat.LastTime)
                    {
                        // Example: LastTime 10000, CurrentTime 11000, LastRxBytes 50,000 and
                        // CurrentRxBytes 75,000 give 8 × 25,000 / 1000 = 200.
                        double timeDiff = rlpStat.CurrentTime - rlpStat.LastTime;

                        // A rate is computed only when the cumulative count did not decrease.
                        if (rlpStat.CurrentRxBytes >= rlpStat.LastRxBytes)
                        {
                            rxThroughput = 8.0 * (rlpStat.CurrentRxBytes - rlpStat.LastRxBytes) / timeDiff;
                        }

                        if (rlpStat.CurrentTxBytes >= rlpStat.LastTxBytes)
                        {
                            txThroughput = 8.0 * (rlpStat.CurrentTxBytes - rlpStat.LastTxBytes) / timeDiff;
                        }

                        // Zero rates are not added to the lists. A Downlink entry, which always
                        // stores 0 transmitted bytes, therefore adds nothing to the uplink list,
                        // and an Uplink entry adds nothing to the downlink list.
                        if (txThroughput > 0)
                        {
                            txValueList.Add(txThroughput);
                        }

                        if (rxThroughput > 0)
                        {
                            rxValueList.Add(rxThroughput);
                        }
                    }
                }
            }

            // If either one of these exist
            // then this is a valid data value
            bool valueExists = rxValueList.Count > 0 || txValueList.Count > 0;

            // Calculate the downlink data
            if (rxValueList.Count > 0)
            {
                // A plain mean over the entries. For example, downlink rates of 200 and 100 from
                // two flows give 150.
                rxThroughput = rxValueList.Sum() / rxValueList.Count;
            }
            else
            {
                rxThroughput = 0;
            }

            // Calculate the uplink data
            if (txValueList.Count > 0)
            {
                txThroughput = txValueList.Sum() / txValueList.Count;
            }
            else
            {
                txThroughput = 0;
            }

            // Done with the calculations
            // Return the data results
            return valueExists;
        }

        /// <summary>
        /// Passes 0 as the receive count, so the Uplink entry's receive fields stay 0. Only the
        /// transmit result is used, capped at the EVDO limit, emitted when positive and always
        /// added to the uplink window.
        /// </summary>
        private void UpdateQualcommRlpStatisticsUplink(
                int totalBytes,
                short linkFlowId,
                char routeNumber,
                UtcTime time)
        {
            double currentValueT, currentValueR;

            if (CalculateRlpThroughput((int)time.Time.TimeOfDay.TotalMilliseconds, linkFlowId, routeNumber,
                RlpStatisticsThroughput.RlpDirection.Uplink, 0, totalBytes, out currentValueR, out currentValueT))
            {
                if (currentValueT > MaxValueThroughputEvdo)
                {
                    currentValueT = MaxValueThroughputEvdo;
                }

                if (currentValueT > 0)
                {
                    CreateCdmaRlpThroughputUplink(time, new Throughput(currentValueT, Unit.BitsPerSecond));
                }
                else
                {
                    currentValueT = 0;
                }

                this.slidingWindowUplink.AddValue((int)time.Time.TimeOfDay.TotalMilliseconds, currentValueT);
            }
        }

        /// <summary>
        /// Mirror of the uplink helper. It passes 0 as the transmit count and uses only the receive
        /// result.
        /// </summary>
        private void UpdateQualcommRlpStatisticsDownlink(
                int totalBytes,
                short linkFlowId,
                char routeNumber,
                UtcTime time)
        {
            double currentValueT, currentValueR;

            if (CalculateRlpThroughput((int)time.Time.TimeOfDay.TotalMilliseconds, linkFlowId, routeNumber,
                RlpStatisticsThroughput.RlpDirection.Downlink, totalBytes, 0, out currentValueR, out currentValueT))
            {
                if (currentValueR > MaxValueThroughputEvdo)
                {
                    currentValueR = MaxValueThroughputEvdo;
                }

                if (currentValueR > 0)
                {
                    CreateCdmaRlpThroughputDownlink(time, new Throughput(currentValueR, Unit.BitsPerSecond));
                }
                else
                {
                    currentValueR = 0;
                }

                this.slidingWindowDownlink.AddValue((int)time.Time.TimeOfDay.TotalMilliseconds, currentValueR);
            }
        }

        public CdmaRlpThroughputComposer()
        {
            this.rlpStatisticList = new List<RlpStatisticsThroughput>();
            // The window size 16000 is given in the same units as the time-of-day millisecond
            // timestamps used with AddValue and RemoveOldValues.
            this.slidingWindowUplink = new SlidingWindow(16000);
            this.slidingWindowDownlink = new SlidingWindow(16000);
            // With lastTimeStamp still 0, the first input skips the throttle check regardless of
            // this value. The first processed input then sets nextTimeStamp to its own time plus
            // 1000.
            this.nextTimeStamp = 1000;
        }
    }
}
