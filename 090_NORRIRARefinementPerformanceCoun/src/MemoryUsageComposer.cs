/*
 * Turns performance counter messages into memory usage readings. Physical free memory and
 * per-process private, virtual, working set, private working set, peak working set and page fault
 * counters are mapped to keys, each value wrapped as a DataSize in bytes. The first sample found
 * for each key wins and later ones are ignored, so the dictionary never holds duplicates. The
 * filled dictionary goes to the inherited CreateMemoryUsage with the message time. A computer
 * information element triggers the inherited out-of-context call at that element's time.
 */
namespace NORRIRA.Refinement.PerformanceCounter
{
    using System;
    using System.Collections.Generic;
    using Business;
    using Composer;
    using DataModel;
    using Decoder.Messages.PerformanceCounter;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.PerformanceCounter)]
    [ComposerDependency(InformationElementIdentity.COMPUTER_INFORMATION)]
    [ComposerDependency(MessageIdentity.PERFORMANCE_COUNTER_MESSAGE)]
    public class MemoryUsageComposer : global::NORRIRA.InformationElement.MemoryUsageComposer
    {
        #region Fields

        /// <summary>
        /// Reused by all messages this instance handles and cleared only when a message has
        /// samples.
        /// </summary>
        private readonly Dictionary<MemoryUsageKey, DataSize> counters;

        #endregion

        #region Construction

        public MemoryUsageComposer()
        {
            counters = new Dictionary<MemoryUsageKey, DataSize>();
        }

        #endregion

        #region Composer methods

        protected override IComposerTask OnActivate()
        {
            // Two filtered receive branches, one per declared dependency; samples reach the parser
            // only through the first branch.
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
            return new MemoryUsageComposer();
        }

        private void OnDeactivated(Domain.Refinement.InformationElement item)
        {
            CreateMemoryUsageOutOfContext(item.UtcTime);
        }

        private void OnPerformanceCounterMessage(PerformanceCounterMessage message)
        {
            // With no samples the method ends before clearing, so nothing is produced.
            if (message.SampleCount <= 0)
                return;

            counters.Clear();
            foreach (var sample in message.Samples)
            {
                var name = sample.Item1;
                var value = sample.Item2;
                var isInstance = sample.Item3;
                if (name.Equals("Physical Free", StringComparison.Ordinal))
                {
                    // The ContainsKey check keeps the first matching sample, so a repeated name is
                    // skipped rather than making Add throw.
                    if (!counters.ContainsKey(MemoryUsageKey.PhysicalFree))
                        counters.Add(MemoryUsageKey.PhysicalFree, new DataSize(value, Unit.Byte));
                }
                else if (name.StartsWith("Process(", StringComparison.Ordinal))
                {
                    // Per-process samples whose third flag is false are skipped whatever suffix
                    // they carry; the flag is not checked for physical free memory.
                    if (!isInstance)
                        continue;

                    // Suffix tests are ordinal and exact: ")Working Set" does not match names
                    // ending in " - Private" or " Peak", so the three working set counters land
                    // under separate keys.
                    if (name.EndsWith(")Private Bytes", StringComparison.Ordinal))
                    {
                        if (!counters.ContainsKey(MemoryUsageKey.ProcessPrivateBytes))
                            counters.Add(MemoryUsageKey.ProcessPrivateBytes, new DataSize(value, Unit.Byte));
                    }
                    else if (name.EndsWith(")Virtual Bytes", StringComparison.Ordinal))
                    {
                        if (!counters.ContainsKey(MemoryUsageKey.ProcessVirtualBytes))
                            counters.Add(MemoryUsageKey.ProcessVirtualBytes, new DataSize(value, Unit.Byte));
                    }
                    else if (name.EndsWith(")Working Set", StringComparison.Ordinal))
                    {
                        if (!counters.ContainsKey(MemoryUsageKey.ProcessWorkingSet))
                            counters.Add(MemoryUsageKey.ProcessWorkingSet, new DataSize(value, Unit.Byte));
                    }
                    else if (name.EndsWith(")Working Set - Private", StringComparison.Ordinal))
                    {
                        if (!counters.ContainsKey(MemoryUsageKey.ProcessWorkingSetPrivate))
                            counters.Add(MemoryUsageKey.ProcessWorkingSetPrivate, new DataSize(value, Unit.Byte));
                    }
                    else if (name.EndsWith(")Working Set Peak", StringComparison.Ordinal))
                    {
                        if (!counters.ContainsKey(MemoryUsageKey.ProcessWorkingSetPeak))
                            counters.Add(MemoryUsageKey.ProcessWorkingSetPeak, new DataSize(value, Unit.Byte));
                    }
                    else if (name.EndsWith(")Page Faults/sec", StringComparison.Ordinal))
                    {
                        if (!counters.ContainsKey(MemoryUsageKey.ProcessPageFaultPerSecond))
                            counters.Add(MemoryUsageKey.ProcessPageFaultPerSecond, new DataSize(value, Unit.Byte));
                    }
                }
            }

            // If only non-matching or flag-skipped samples arrived, no reading is created.
            if (counters.Count > 0)
                CreateMemoryUsage(message.UtcTime, counters);
        }

        #endregion
    }
}
