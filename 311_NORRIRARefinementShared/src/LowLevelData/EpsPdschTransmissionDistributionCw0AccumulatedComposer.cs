/*
 * Keeps a per-index sum of codeword 0 block count samples. After each in-context sample it
 * publishes the whole list. OnOutOfContext empties the list after the base class has handled the
 * element, so the next sample starts the sums again from that sample's values.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// Keeps a running per-index sum of the codeword 0 block counts. The sums are dropped whenever
    /// the value goes out of context, which happens on disconnect, on a technology other than
    /// Lte, or on an out-of-context current sample.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Producer65521)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw0Current)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsPdschTransmissionDistributionCw0AccumulatedComposer : NORRIRA.InformationElement.EpsPdschTransmissionDistributionCw0AccumulatedComposer
    {
        /// <summary>
        /// Index i holds the sum of every sample's i-th value since the last clear. The list grows
        /// to the length of the longest sample seen.
        /// </summary>
        private readonly List<Int32> _accumulatedBlockCounts;

        /// <summary>
        /// The base handling runs first, then the sums are dropped.
        /// </summary>
        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            _accumulatedBlockCounts.Clear();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsPdschTransmissionDistributionBlockCountCw0Current>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw0Current),
                    OnEpsPdschTransmissionDistributionBlockCountCw0Current),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschTransmissionDistributionCw0AccumulatedComposer();
        }

        /// <summary>
        /// An in-context Lte does nothing: the sums carry on and are not restored if they were
        /// cleared.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // A null or out-of-context technology, or any technology other than Lte,
            // invalidates the sums.
            if ((!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) || (ie.Value != IdentityRepository.RadioTechnology.Lte))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Every disconnect marks the sums out of context, and so clears them.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// The sample is added before Create is called, so the published list already includes it.
        /// </summary>
        private void OnEpsPdschTransmissionDistributionBlockCountCw0Current(EpsPdschTransmissionDistributionBlockCountCw0Current ie)
        {
            if (ie.InContext)
            {
                IncrementBlockCounts(ie.Value);
                Create(ie.UtcTime, _accumulatedBlockCounts);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Example: sums [5, 2] with sample [1, 1, 4] are padded with a 0 to three entries, giving
        /// [6, 3, 4]. A later sample [3] then gives [9, 3, 4]; entries beyond a sample's length
        /// stay as they are. An empty sample changes nothing.
        /// </summary>
        private void IncrementBlockCounts(IEnumerable<Int32> newValues)
        {
            Int32 i = 0;
            foreach (Int32 value in newValues)
            {
                while (_accumulatedBlockCounts.Count <= i) _accumulatedBlockCounts.Add(0);
                _accumulatedBlockCounts[i++] += value;
            }
        }

        /// <summary>
        /// Starts empty, so the first sample's values become the sums.
        /// </summary>
        public EpsPdschTransmissionDistributionCw0AccumulatedComposer()
        {
            _accumulatedBlockCounts = new List<Int32>();
        }
    }
}
