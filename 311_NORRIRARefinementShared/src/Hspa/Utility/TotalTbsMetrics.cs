/*
 * Collects transport block size counts per carrier and per stream, and derives min, max, median
 * and average sizes from them. TotalTbsMetrics holds one StreamTbsMetrics per carrier index, and
 * each StreamTbsMetrics holds one TbsMetrics per stream index. Callers grow either list with
 * ExpandIfNeeded before indexing it. Each TbsMetrics adds up counts through UpdateWithNewTbs, and
 * its result properties stay null until CalculateStatistics runs with at least one counted sample.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Refinement.Shared.Hspa.Utility
{
    internal class StreamTbsMetrics
    {
        private List<TbsMetrics> metricsPerStream = new List<TbsMetrics>();

        /// <summary>
        /// Pads the list with empty TbsMetrics until streamIndex is a valid index. From a count of
        /// 0, an index of 2 adds three entries, and an index already in range adds nothing.
        /// </summary>
        internal void ExpandIfNeeded(int streamIndex)
        {
            while (MetricsPerStream.Count <= streamIndex)
            {
                MetricsPerStream.Add(new TbsMetrics());
            }
        }

        internal List<TbsMetrics> MetricsPerStream { get { return metricsPerStream; } private set { metricsPerStream = value; } }
    }

    internal class TbsMetrics
    {
        internal TbsMetrics()
        {
            tbsStatistics = new Dictionary<int, long>();
        }

        /// <summary>
        /// A null count is ignored. Otherwise the count goes into that size's tally and into the
        /// running total, so repeated sizes merge into one dictionary entry.
        /// </summary>
        internal void UpdateWithNewTbs(int tbs, int? count)
        {
            if (count.HasValue)
            {
                if (tbsStatistics.ContainsKey(tbs))
                {
                    tbsStatistics[tbs] += count.Value;
                }
                else
                {
                    tbsStatistics[tbs] = 0;
                    tbsStatistics[tbs] += count.Value;
                } 
                totalTbsSamples += count.Value;
            }
        }

        /// <summary>
        /// With no samples, the four results keep what they held before, which is null on a fresh
        /// instance.
        /// </summary>
        internal void CalculateStatistics()
        {
            if (totalTbsSamples > 0)
            {
                MinTbs = tbsStatistics.Keys.Min();
                MaxTbs = tbsStatistics.Keys.Max();
                MedianTbs = CalculateMedianBlockSize();
                AverageTbs = CalculateAverageBlockSize();
            }
        }
        internal int? MinTbs { get; private set; }
        internal int? MaxTbs { get; private set; }
        internal int? MedianTbs { get; private set; }
        internal double? AverageTbs { get; private set; }
        private readonly Dictionary<int, long> tbsStatistics;
        private int totalTbsSamples;

        private int? CalculateMedianBlockSize()
        {
            // Walks the sizes in ascending order until the running count reaches half the total, rounded up.
            // For {100: 2, 200: 1}, middle is 2 and it is reached at 100.
            int middle = (totalTbsSamples + 1)/2;

            long seen = 0;

            foreach (KeyValuePair<int, long> pair in tbsStatistics.OrderBy(pair => pair.Key))
            {
                seen += pair.Value;
                if (seen >= middle)
                    return pair.Key;
            }
            return null;
        }

        /// <summary>
        /// Weights each size by its count. For {100: 2, 200: 1} the sum is 400 over 3 samples,
        /// which gives about 133.33.
        /// </summary>
        private double? CalculateAverageBlockSize()
        {
            double sum = tbsStatistics.Sum(kvp => kvp.Value*(kvp.Key));
            return (totalTbsSamples > 0) ? sum/totalTbsSamples : (double?)null;
        }
    }

    internal class TotalTbsMetrics
    {
        private List<StreamTbsMetrics> metricsPerCarrier;

        internal TotalTbsMetrics()
        {
            MetricsPerCarrier = new List<StreamTbsMetrics>();
        }

        /// <summary>
        /// Pads the list the same way as the per-stream version, adding empty StreamTbsMetrics
        /// until carrierIndex is a valid index.
        /// </summary>
        internal void ExpandIfNeeded(int carrierIndex)
        {
            while (MetricsPerCarrier.Count <= carrierIndex)
            {
                MetricsPerCarrier.Add(new StreamTbsMetrics());
            }
        }

        internal List<StreamTbsMetrics> MetricsPerCarrier { get { return metricsPerCarrier; } private set { metricsPerCarrier = value; } }
    }
}
