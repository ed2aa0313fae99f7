namespace NORRIRA.Refinement.EMP.Utility
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.InformationElement.Hspa;

    /// <summary>
    /// Used to calculate ETFCI usage and retransmission rate
    /// </summary>
    internal class HsUlEtfcUsageAndRetransmissionCalculator
    {
        /// <summary> For each etfci stores the number of times used and number of retransmission, for current report (tti block) </summary>
        private readonly Dictionary<byte, RetransmissionCounter> currentRetransmissionCounter;
        /// <summary> For each etfci stores the number of times used and number of retransmission, accumulated for all tti blocks </summary>
        private readonly Dictionary<byte, RetransmissionCounter> accumulatedRetransmissionCounter;
        /// <summary> Total number of ETFCI transmissions in current tti block (the same as number of framenrs when using FrameNrs, but not when using Tfi) </summary>
        private int currentNofTransmissions;
        /// <summary> Total number of ETFCI transmissions, accumulated for all tti blocks (the same as number of framenrs when using FrameNrs, but not when using Tfi) </summary>
        private int accumulatedNofTransmissions;

        /// <summary>
        /// Clear accumulated data (and current).
        /// </summary>
        internal void Clear()
        {
            // Resets both the current and the accumulated counters. NewReport, by contrast, keeps
            // the accumulated totals.
            currentRetransmissionCounter.Clear();
            accumulatedRetransmissionCounter.Clear();

            currentNofTransmissions = 0;
            accumulatedNofTransmissions = 0;
        }

        /// <summary>
        /// Call this when new report arrives (new tti block)
        /// </summary>
        internal void NewReport()
        {
            // Only the counters for the current block are reset, and the accumulated counters keep
            // growing until Clear is called.
            currentRetransmissionCounter.Clear();
            currentNofTransmissions = 0;
        }

        /// <summary>
        /// Adds etfci transmission
        /// </summary>
        /// <param name="etfci">Etfci value</param>
        /// <param name="retransmission">Is transmission a retransmission?</param>
        internal void AddEtfci( byte etfci, bool retransmission )
        {
            // Each call adds one to both the current and the accumulated totals. This keeps the
            // per-etfci counts in each dictionary summing to that dictionary's total.
            currentNofTransmissions++;

            RetransmissionCounter retransmissions;
            if (currentRetransmissionCounter.TryGetValue(etfci, out retransmissions))
            {
                retransmissions.AddTransmission(retransmission);
            }
            else
            {
                // The first use of an etfci creates a counter that already holds one transmission,
                // so no stored counter ever has zero transmissions.
                currentRetransmissionCounter[etfci] = new RetransmissionCounter(retransmission);
            }

            accumulatedNofTransmissions++;

            if (accumulatedRetransmissionCounter.TryGetValue(etfci, out retransmissions))
            {
                retransmissions.AddTransmission(retransmission);
            }
            else
            {
                accumulatedRetransmissionCounter[etfci] = new RetransmissionCounter(retransmission);
            }
        }

        /// <summary>
        /// Usage for each etfci in current tti block. Key=plain etfci value (0-127). Value = usage in percent (0-100)
        /// </summary>
        /// <returns>Dictionary. Never returns null</returns>
        internal IDictionary<int, PercentageValue> UsageCurrent
        {
            get
            {
                // Usage is this etfci's count divided by all transmissions in the block. For
                // example, 3 uses out of 12 gives a ratio of 0.25.
                var result = new Dictionary<int, PercentageValue>();
                byte etfci;
                RetransmissionCounter counter;
                // The keys come from the same dictionary, so the lookup always succeeds. An empty
                // block gives an empty result.
                foreach (var key in currentRetransmissionCounter.Keys)
                {
                    etfci = key;
                    if (currentRetransmissionCounter.TryGetValue(etfci, out counter))
                    {
                        result[etfci] = counter.GetUsagePercent(currentNofTransmissions);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Retransmission rate for each etfci in current tti block. Key=plain etfci value (0-127). Value = retransmission rate in percent (0-100)
        /// </summary>
        /// <returns>Dictionary. Never returns null</returns>
        internal IDictionary<int, PercentageValue> RetransmissionRateCurrent
        {
            get
            {
                // The rate is measured against this etfci's own uses, not the block total. For
                // example, 1 retransmission among 4 uses gives 0.25.
                var result = new Dictionary<int, PercentageValue>();
                byte etfci;
                RetransmissionCounter counter;
                foreach (var key in currentRetransmissionCounter.Keys)
                {
                    etfci = key;
                    if (currentRetransmissionCounter.TryGetValue(etfci, out counter))
                    {
                        result[etfci] = counter.GetRetransmissionPercent();
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Accumulated usage for each etfci in current tti block. Key=plain etfci value (0-127). Value = usage in percent (0-100)
        /// </summary>
        /// <returns>Dictionary. Never returns null</returns>
        internal IDictionary<int, PercentageValue> UsageAccumulated
        {
            get
            {
                // This divides by every transmission since the last Clear, not just those in the
                // current block.
                var result = new Dictionary<int, PercentageValue>();
                RetransmissionCounter counter;
                foreach (var etfci in accumulatedRetransmissionCounter.Keys)
                {
                    if (accumulatedRetransmissionCounter.TryGetValue(etfci, out counter))
                    {
                        result[etfci] = counter.GetUsagePercent(accumulatedNofTransmissions);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Accumulated retransmission rate for each etfci in current tti block. Key=plain etfci value (0-127). Value = retransmission rate in percent (0-100)
        /// </summary>
        /// <returns>Dictionary. Never returns null</returns>
        internal IDictionary<int, PercentageValue> RetransmissionRateAccumulated
        {
            get
            {
                // Each rate covers every use of that etfci since the last Clear.
                var result = new Dictionary<int, PercentageValue>();
                RetransmissionCounter counter;
                foreach (var etfci in accumulatedRetransmissionCounter.Keys)
                {
                    if (accumulatedRetransmissionCounter.TryGetValue(etfci, out counter))
                    {
                        result[etfci] = counter.GetRetransmissionPercent();
                    }
                }
                return result;
            }
        }
    }

    /// <summary>
    /// Used to calculate usage rate and retransmission rate for a single etfci value
    /// </summary>
    internal class RetransmissionCounter
    {
        /// <summary> Counts the number of times this etfci was used </summary>
        private int transmissionCounter;
        /// <summary> Out of that, the number of times that were retransmissions </summary>
        private int retransmissionCounter;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="retransmission">Is the first transmission a retranmission?</param>
        internal RetransmissionCounter( bool retransmission )
        {
            // A counter is created on its first use, so it starts at one transmission.
            transmissionCounter = 1;
            retransmissionCounter = retransmission ? 1 : 0;
        }

        /// <summary>
        /// Add new transmission
        /// </summary>
        /// <param name="retransmission">Is the new transmission a retransmission?</param>
        internal void AddTransmission( bool retransmission )
        {
            transmissionCounter++;
            if (retransmission)
            {
                retransmissionCounter++;
            }
        }

        /// <summary>
        /// Returns usage in percent
        /// </summary>
        /// <param name="totalNofTransmissions">Total nof transmissions</param>
        /// <returns>Usage in percent</returns>
        internal PercentageValue GetUsagePercent( int totalNofTransmissions )
        {
            // A total of zero or less gives InvalidValue instead of dividing by zero.
            if (totalNofTransmissions > 0)
            {
                return new PercentageValue((double)(transmissionCounter) / totalNofTransmissions, NORRIRA.DataModel.Unit.Percent);
            }
            return PercentageValue.InvalidValue;
        }

        /// <summary>
        /// Returns retransmission rate in percent
        /// </summary>
        /// <returns>Retransmission rate in percent</returns>
        internal PercentageValue GetRetransmissionPercent()
        {
            // A counter with no transmissions gives InvalidValue instead of dividing by zero.
            if (transmissionCounter > 0)
            {
                return new PercentageValue((double)(retransmissionCounter) / transmissionCounter, NORRIRA.DataModel.Unit.Percent);
            }
            return PercentageValue.InvalidValue;
        }
    }
}
