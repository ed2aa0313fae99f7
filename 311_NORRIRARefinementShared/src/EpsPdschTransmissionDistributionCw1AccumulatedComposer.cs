/*
 * Keeps a running per-position sum of codeword 1 PDSCH transmission distribution block counts and
 * emits the whole list after each in-context count message. An out-of-context count, an
 * out-of-context or non-E-UTRA radio technology message, or a disconnect produces an
 * out-of-context output instead. The OnOutOfContext override empties the sums, so accumulation
 * then restarts from zero.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This composer accumulates the PDSCH transmission distribution block counts of codeword 1.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw1Current)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(global::NORRIRA.IdentityRepository.ProducerIdentity.Decoder)]
    public sealed class EpsPdschTransmissionDistributionCw1AccumulatedComposer : NORRIRA.InformationElement.EpsPdschTransmissionDistributionCw1AccumulatedComposer
    {
        /// <summary>
        /// Index i holds the sum of the i-th entries of every count message since the last clear;
        /// the list only grows between clears.
        /// </summary>
        private readonly List<int> accumulatedBlockCounts;

        public EpsPdschTransmissionDistributionCw1AccumulatedComposer()
        {
            accumulatedBlockCounts = new List<int>();
        }

        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            // Base out-of-context handling runs before the totals are cleared.
            accumulatedBlockCounts.Clear();
        }

        protected override IComposerTask OnActivate()
        {
            return Choice(Receive<EpsPdschTransmissionDistributionBlockCountCw1Current>(
                ie => ie.IsInformationElement(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw1Current),
                OnEpsPdschTransmissionDistributionBlockCountCw1Current),

                Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange),

                Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // A default instance starts with an empty list of totals.
            return new EpsPdschTransmissionDistributionCw1AccumulatedComposer();
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // An in-context E-UTRA message produces no output and leaves the totals unchanged.
                if (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Eutra)
                {
                    CreateOutOfContext(ie.UtcTime);
                    return;
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsPdschTransmissionDistributionBlockCountCw1Current(EpsPdschTransmissionDistributionBlockCountCw1Current ie)
        {
            // An out-of-context count is not added, and only an out-of-context output is created.
            if (ie.InContext)
            {
                IncrementBlockCounts(ie.Value);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            // The list itself is passed, holding totals that include this message.
            Create(ie.UtcTime, accumulatedBlockCounts);
        }

        private void IncrementBlockCounts(IEnumerable<int> newValues)
        {
            int index = 0;
            foreach (int newValue in newValues)
            {
                // Zeros are appended so that a longer message extends the totals, while a shorter
                // one leaves later totals as they are; e.g. [1, 2] plus [3, 4, 5] becomes [4, 6,
                // 5], then plus [1] becomes [5, 6, 5].
                while (accumulatedBlockCounts.Count <= index)
                    accumulatedBlockCounts.Add(0);
                accumulatedBlockCounts[index] = accumulatedBlockCounts[index] + newValue;
                index++;
            }
        }
    }
}
