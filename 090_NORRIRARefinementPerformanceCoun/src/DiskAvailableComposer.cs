/*
 * Extracts free disk space from performance counter messages. Samples named for free megabytes and
 * for the system disk become DataSize values under the matching key. The filled dictionary goes to
 * the inherited CreateDiskAvailable with the message time. A computer information element instead
 * triggers the inherited out-of-context disk call at that element's time.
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
    public class DiskAvailableComposer : global::NORRIRA.InformationElement.DiskAvailableComposer
    {
        #region Fields

        /// <summary>
        /// Shared by every message this instance handles; OnCreateDefault gives a new instance its
        /// own empty dictionary.
        /// </summary>
        private readonly Dictionary<DiskAvailableKey, DataSize> counters;

        #endregion

        #region Construction

        public DiskAvailableComposer()
        {
            counters = new Dictionary<DiskAvailableKey, DataSize>();
        }

        #endregion

        #region Composer methods

        protected override IComposerTask OnActivate()
        {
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
            return new DiskAvailableComposer();
        }

        private void OnDeactivated(Domain.Refinement.InformationElement item)
        {
            CreateDiskAvailableOutOfContext(item.UtcTime);
        }

        private void OnPerformanceCounterMessage(PerformanceCounterMessage message)
        {
            // A message with no samples stops here, leaving the previous dictionary contents
            // untouched and producing no reading.
            if (message.SampleCount <= 0)
                return;

            counters.Clear();
            foreach (var sample in message.Samples)
            {
                var name = sample.Item1;
                var value = sample.Item2;
                if (name.Equals("MB Free", StringComparison.Ordinal))
                {
                    // Values are taken as megabytes; a second sample with this exact name would
                    // make Add throw for the repeated key.
                    counters.Add(DiskAvailableKey.Free, new DataSize(value, Unit.Megabyte));
                }
                else if (name.Equals("MB557 Free", StringComparison.Ordinal))
                {
                    counters.Add(DiskAvailableKey.SysDisk, new DataSize(value, Unit.Megabyte));
                }
            }

            // Only an exact, case-sensitive name match counts, so if neither name appears nothing
            // is created.
            if (counters.Count > 0)
                CreateDiskAvailable(message.UtcTime, counters);
        }
        #endregion
    }
}
