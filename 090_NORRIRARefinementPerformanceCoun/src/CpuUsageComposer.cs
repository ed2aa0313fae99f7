/*
 * Turns performance counter messages into CPU usage readings. For each message with samples, the
 * processor time counters are sorted into total, per-core and idle entries in a reused dictionary.
 * That dictionary goes to the inherited CreateCpuUsage with the message time. A computer
 * information element instead triggers the inherited out-of-context call at that element's time.
 */
namespace NORRIRA.Refinement.PerformanceCounter
{
    using System;
    using System.Collections.Generic;
    using Composer;
    using DataModel;
    using Decoder.Messages.PerformanceCounter;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.PerformanceCounter)]
    [ComposerDependency(MessageIdentity.PERFORMANCE_COUNTER_MESSAGE)]
    [ComposerDependency(InformationElementIdentity.COMPUTER_INFORMATION)]
    public class CpuUsageComposer : global::NORRIRA.InformationElement.CpuUsageComposer
    {
        #region Fields

        /// <summary>
        /// Reused for every message and cleared before parsing, so it holds only the keys from the
        /// latest message that had samples.
        /// </summary>
        private readonly Dictionary<CpuUsageKey, double> counters;

        #endregion

        #region Construction

        public CpuUsageComposer()
        {
            counters = new Dictionary<CpuUsageKey, double>();
        }

        #endregion

        #region Composer methods

        protected override IComposerTask OnActivate()
        {
            // Builds a task with two receive branches, one per declared dependency, each filtered
            // by identity before its handler runs.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PerformanceCounterMessage>(
                    msg => msg.IsMessage(MessageIdentity.PERFORMANCE_COUNTER_MESSAGE),
                    OnPerformanceCounterMessage),
                ComposerTaskBuilder.Receive<Domain.Refinement.InformationElement>(
                    ie => ie.IsInformationElement(InformationElementIdentity.COMPUTER_INFORMATION),
                    OnDeactivated));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CpuUsageComposer();
        }

        private void OnDeactivated(Domain.Refinement.InformationElement item)
        {
            CreateCpuUsageOutOfContext(item.UtcTime);
        }

        private void OnPerformanceCounterMessage(PerformanceCounterMessage msg)
        {
            // With zero or negative sample counts the method ends before clearing, so nothing is
            // produced.
            if (msg.SampleCount <= 0)
                return;

            counters.Clear();
            // Core keys are handed out in sample order by incrementing the enum, so the first
            // unflagged per-processor sample gets Core0 and the next gets the key one above it.
            var coreNumber = CpuUsageKey.Core0;
            foreach (var sample in msg.Samples)
            {
                var name = sample.Item1;
                var value = sample.Item2;
                if (name.Equals("Processor Time", StringComparison.Ordinal))
                {
                    counters.Add(CpuUsageKey.Total, value);
                }
                else if (name.StartsWith("Processor(", StringComparison.Ordinal) && name.EndsWith(")Processor Time", StringComparison.Ordinal))
                {
                    var isIdle = sample.Item3;
                    // Dictionary.Add throws if a message carries a second total sample or a second
                    // flagged sample, since those keys repeat.
                    counters.Add(isIdle ? CpuUsageKey.Idle : coreNumber++, value);
                }
            }

            // Messages whose samples match neither name pattern produce no reading.
            if (counters.Count > 0)
                CreateCpuUsage(msg.UtcTime, counters);
        }
        #endregion
    }
}
