/*
 * Averages rank-1 code word 0 CQI values per key over windows of at least one second and emits one
 * byte average per key. The accumulators persist across samples. A window opens at the first
 * in-context sample and closes at the first sample that arrives at least one second later, and
 * that closing sample is included in the average. A null or out-of-context CQI element discards
 * all accumulated state. Any RRC state other than in-context Connected emits out of context and
 * leaves the accumulators untouched.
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
    /// Composer class for EPS_ChannelQualityIndicatorRank1_CodeWord0_Average.
    /// </summary>
    [ComposerDependency((InformationElementIdentity)57471)]
    [ComposerProducerIdentity((ProducerIdentity)65521)]
    public sealed class EpsChannelQualityIndicatorRank1CodeWord0AverageComposer : global::NORRIRA.InformationElement.EpsChannelQualityIndicatorRank1CodeWord0AverageComposer
    {
        /// <summary>
        /// Start of the current averaging window; null means no window is open, so the next valid
        /// sample opens one.
        /// </summary>
        private UtcTime lastCreatedTime = null;
        /// <summary>
        /// Both dictionaries share the same keys: one counts samples per key, the other sums their
        /// CQI values.
        /// </summary>
        private readonly Dictionary<int, int> accumulatedCqiCounter;
        private readonly Dictionary<int, int> accumulatedCqiValues;

        public EpsChannelQualityIndicatorRank1CodeWord0AverageComposer()
        {
            accumulatedCqiCounter = new Dictionary<int, int>();
            accumulatedCqiValues = new Dictionary<int, int>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsChannelQualityIndicatorRank1CodeWord0>(ie => ie.IsInformationElement((InformationElementIdentity)57471), OnEpsChannelQualityIndicatorRank1CodeWord0),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement((InformationElementIdentity)98312), OnEpsRrcState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsChannelQualityIndicatorRank1CodeWord0AverageComposer();
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
        }

        private void OnEpsChannelQualityIndicatorRank1CodeWord0(EpsChannelQualityIndicatorRank1CodeWord0 ie)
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
                // Keys are zeroed between windows rather than removed, so this setup runs once per
                // key until an out-of-context sample clears both dictionaries.
                if (!accumulatedCqiCounter.ContainsKey(indexValuePair.Key))
                {
                    accumulatedCqiCounter[indexValuePair.Key] = 0;
                    accumulatedCqiValues[indexValuePair.Key] = 0;
                }

                accumulatedCqiCounter[indexValuePair.Key] = accumulatedCqiCounter[indexValuePair.Key] + 1;
                accumulatedCqiValues[indexValuePair.Key] = accumulatedCqiValues[indexValuePair.Key] + indexValuePair.Value;
            }

            var timeSpan = ie.UtcTime.Subtract(lastCreatedTime);
            // Example: a window opened at 10.0 s with samples at 10.0, 10.4 and 11.0 closes at
            // 11.0 and averages all three.
            if (timeSpan.TotalSeconds >= 1)
            {
                var value = new Dictionary<int, byte>();
                // The keys are copied so that the reset loop below writes to the dictionaries
                // without enumerating their live key collection.
                var keys = accumulatedCqiCounter.Keys.ToList();
                foreach (int resourceBlockId in accumulatedCqiCounter.Keys)
                {
                    var count = accumulatedCqiCounter[resourceBlockId];
                    // Keys that are still zero from an earlier window and were not seen in this
                    // one are skipped, so they are absent from the output. Integer division
                    // truncates: CQI 7, 8 and 8 sum to 23 over 3 samples and give 7.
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

                // The next window starts at the sample that closed this one.
                lastCreatedTime = ie.UtcTime;
                Create(ie.UtcTime, value);
            }
        }
    }
}
