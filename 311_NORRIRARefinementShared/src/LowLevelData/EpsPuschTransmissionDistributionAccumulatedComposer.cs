/*
 * Keeps a running per-position sum of the block-count arrays carried by successive in-context
 * current-distribution elements, and emits the totals at each element's time. Equipment
 * disconnects and out-of-context inputs produce an out-of-context marker. The OnOutOfContext
 * override then clears the totals, so accumulation restarts from zero. OnCreateDefault returns a
 * fresh instance whose list is empty.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsPuschTransmissionDistributionBlockCountCurrent)]
    public sealed class EpsPuschTransmissionDistributionAccumulatedComposer : NORRIRA.InformationElement.EpsPuschTransmissionDistributionAccumulatedComposer
    {
        /// <summary>
        /// Index i holds the sum of all i-th values received since the last reset; its length
        /// equals the longest input seen.
        /// </summary>
        private readonly List<int> accumulatedBlockCounts;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsPuschTransmissionDistributionBlockCountCurrent>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsPuschTransmissionDistributionBlockCountCurrent), OnEpsPuschTransmissionDistributionBlockCountCurrent)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschTransmissionDistributionAccumulatedComposer();
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // Base handling runs before the totals are cleared.
            base.OnOutOfContext(informationElement);

            accumulatedBlockCounts.Clear();
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsPuschTransmissionDistributionBlockCountCurrent(NORRIRA.InformationElement.EpsPuschTransmissionDistributionBlockCountCurrent ie)
        {
            if(ie.InContext)
            {
                IncrementBlockCounts(ie.Value);

                // The accumulated list is passed after the increment, so the emitted totals
                // include this element's counts.
                Create(ie.UtcTime, accumulatedBlockCounts);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Pads the list with zeros as needed, so inputs of different lengths add position by
        /// position. Totals [2, 5] plus input [1, 1, 3] become [3, 6, 3], and a later input [4]
        /// gives [7, 6, 3]. An empty input leaves the totals unchanged.
        /// </summary>
        private void IncrementBlockCounts(IEnumerable<int> newValues)
        {
            int i = 0;
            foreach(int newValue in newValues)
            {
                while(accumulatedBlockCounts.Count <= i)
                {
                    accumulatedBlockCounts.Add(0);
                }

                accumulatedBlockCounts[i] = accumulatedBlockCounts[i] + newValue;

                i++;
            }
        }

        public EpsPuschTransmissionDistributionAccumulatedComposer()
        {
            accumulatedBlockCounts = new List<int>();
        }
    }
}
