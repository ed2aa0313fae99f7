/*
 * Maps each message identity to its evaluator and counts, per identity, how many messages were
 * evaluated and how many passed through. Evaluate looks up the message's identity in this
 * dictionary itself. Identities with no evaluator pass through and are not counted.
 * TraceStatistics writes one trace line per counted identity, so it reports only what earlier
 * Evaluate calls recorded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Properties;
using NORRIRA.IdentityRepository;
namespace NORRIRA.DataReduction.Evaluator
{
    /// <summary>
    /// Evaluate action for type.
    /// </summary>
    internal class MessageIdentityToEvaluator : Dictionary<MessageIdentity, BaseEvaluator>
    {
        private BaseEvaluator currentEvaluator;
        /// <summary>
        /// Counts are kept apart from the evaluators, keyed by identity. An entry appears only
        /// after an identity that has an evaluator has been evaluated.
        /// </summary>
        private readonly Dictionary<MessageIdentity, Statistics> statisticsMap; 

        /// <summary>
        /// Evaluates the action for the type of message.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <returns>Evaluated action.</returns>
        public Action Evaluate(Message message)
        {
            // PassThrough is the default result for identities without an evaluator.
            Action result = Action.PassThrough;
            if (TryGetValue(message.Identity, out currentEvaluator))
            {
                result = currentEvaluator.Evaluate(message);
                UpdateStatistics(message.Identity, result);
            }
            return result;
        }

        /// <summary>
        /// Trace for statistics after filtering based on evaluator for certain
        /// message identity.
        /// </summary>
        public void TraceStatistics()
        {
            foreach (var stat in statisticsMap)
            {
                Tracer.Write(TraceCategory.Filter, TraceEventType.Information,
                             StatisticsString(stat.Key, stat.Value));
            }
        }

        private void UpdateStatistics(MessageIdentity messageIdentity, Action result)
        {
            // The first evaluation of an identity creates its zeroed counters.
            if (!statisticsMap.ContainsKey(messageIdentity))
            {
                statisticsMap.Add(messageIdentity, new Statistics());
            }
            var statistics = statisticsMap[messageIdentity];
            statistics.TotalCount++;
            if (result == Action.PassThrough)
            {
                statistics.PassThroughCount++;
            }
        }
 
        private static string StatisticsString(MessageIdentity identity, Statistics stats)
        {
            // Stays 0 when nothing was counted, which avoids dividing by zero.
            double ratio = 0;
            if (stats.TotalCount > 0)
            {
                // The cast comes before the division so the result is not integer division; e.g. 3
                // passed out of 4 gives 0.75 rather than 0.
                ratio = (double) stats.PassThroughCount/stats.TotalCount;
            }
            return string.Format(CultureInfo.InvariantCulture, Resources.StringStatistics,
                                 identity, stats.PassThroughCount, stats.TotalCount, ratio);
        }

        /// <summary>
        /// Create new instance of this type.
        /// </summary>
        public MessageIdentityToEvaluator()
        {
            statisticsMap = new Dictionary<MessageIdentity, Statistics>();
        }

        private class Statistics
        {
            /// <summary>
            /// Gets or sets TotalCount.
            /// </summary>
            internal int TotalCount { get; set; }

            /// <summary>
            /// Gets or sets PassThroughCount.
            /// </summary>
            internal int PassThroughCount { get; set; }
        }
    }
}
