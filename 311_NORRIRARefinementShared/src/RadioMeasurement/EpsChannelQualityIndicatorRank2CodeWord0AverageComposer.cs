/*
 * Averages rank-2 code word 0 CQI values per key and emits a byte average for each key once a
 * window spans at least one second. Samples add to a per-key count and sum that persist between
 * calls. The window's start time is set by the first in-context sample and moved to each sample
 * that triggers an emission. A null or out-of-context CQI element clears every accumulator and the
 * window start. An RRC state that is not in-context Connected only emits out of context.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    /// <summary>
    /// Composer class for EPS_ChannelQualityIndicatorRank2_CodeWord0_Average.
    /// </summary>
    [ComposerDependency((InformationElementIdentity)57472)]
    [ComposerProducerIdentity((ProducerIdentity)65521)]
    public sealed class EpsChannelQualityIndicatorRank2CodeWord0AverageComposer : global::NORRIRA.InformationElement.EpsChannelQualityIndicatorRank2CodeWord0AverageComposer
    {
        /// <summary>
        /// Null when no window is open; the next in-context sample becomes the window start.
        /// </summary>
        private UtcTime lastCreatedTime = null;
        /// <summary>
        /// Sample counts per key, kept with the same key set as accumulatedCqiValues, which holds
        /// the per-key sums.
        /// </summary>
        private readonly Dictionary<int, int> accumulatedCqiCounter = new Dictionary<int, int>();
        private readonly Dictionary<int, int> accumulatedCqiValues = new Dictionary<int, int>();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsChannelQualityIndicatorRank2CodeWord0>(ie => ie.IsInformationElement((InformationElementIdentity)57472), OnEpsChannelQualityIndicatorIndicatorRank2CodeWord0),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement((InformationElementIdentity)98312), OnEpsRrcState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsChannelQualityIndicatorRank2CodeWord0AverageComposer();
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
        }

        private void OnEpsChannelQualityIndicatorIndicatorRank2CodeWord0(EpsChannelQualityIndicatorRank2CodeWord0 ie)
        {
            if (!IsNotNullAndInContext(ie))
            {
                lastCreatedTime = null;
                accumulatedCqiValues.Clear();
                accumulatedCqiCounter.Clear();

                if (ie != null)
                {
                    CreateOutOfContext(ie.UtcTime);
                }

                return;
            }

            if (lastCreatedTime == null)
            {
                lastCreatedTime = ie.UtcTime;
            }

            // Accumulate the number of samples for for every SCS and the the cqi index value.
            foreach (var indexValuePair in ie.Value)
            {
                // Once added, a key persists with zeroed totals after each emission and is dropped
                // only when an out-of-context sample clears both dictionaries.
                if (!accumulatedCqiCounter.ContainsKey(indexValuePair.Key))
                {
                    accumulatedCqiCounter[indexValuePair.Key] = 0;
                    accumulatedCqiValues[indexValuePair.Key] = 0;
                }

                accumulatedCqiCounter[indexValuePair.Key] = accumulatedCqiCounter[indexValuePair.Key] + 1;
                accumulatedCqiValues[indexValuePair.Key] = accumulatedCqiValues[indexValuePair.Key] + indexValuePair.Value;
            }

            var timeSpan = ie.UtcTime.Subtract(lastCreatedTime);
            // The sample that crosses the one-second mark has already been added above, so it
            // counts toward this window's averages.
            if (timeSpan.TotalSeconds >= 1)
            {
                var value = new Dictionary<int, byte>();
                // The key list is taken before averaging so that zeroing the totals afterwards
                // does not enumerate the dictionary's live keys.
                var keys = accumulatedCqiCounter.Keys.ToList();
                foreach (int resourceBlockId in accumulatedCqiCounter.Keys)
                {
                    var count = accumulatedCqiCounter[resourceBlockId];
                    // A zero count means the key was not seen since the last emission and is left
                    // out of the output; otherwise the sum is divided with truncation, so 5 and 6
                    // give 11 / 2 = 5.
                    if (count > 0)
                    {
                        value[resourceBlockId] = (byte)(accumulatedCqiValues[resourceBlockId] / count);
                    }
                }

                foreach (var key in keys)
                {
                    accumulatedCqiValues[key] = 0;
                    accumulatedCqiCounter[key] = 0;
                }

                // The window restarts at this sample's time, so the next average covers samples
                // strictly after it.
                lastCreatedTime = ie.UtcTime;
                Create(ie.UtcTime, value);
            }

            return;
        }

    }
}
