/*
 * Turns each EPS cell scan into a map of RS CINR values and publishes it with the scan's time.
 * Each value is keyed by a coordinate of cell and then carrier. OnActivate routes cell scans and
 * equipment disconnects to their handlers. A disconnect, or a scan that is null or out of context,
 * publishes an out-of-context value. Unlike the RSSI composers, this one publishes through Create
 * rather than CreateWithoutClone.
 */
using System;
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    public sealed class EpsScannedRsCinrComposer : NORRIRA.InformationElement.EpsScannedRsCinrComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EpsCellScan>(
                   ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan),     // Service Identifier
                   OnEpsCellScan                                                            // Action
                   ),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                   ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),     // Service Identifier
                   OnEquipmentDisconnect                                                            // Action
                   )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedRsCinrComposer();
        }

        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                Dictionary<Int32, Double?> dataItems = new Dictionary<int, double?>();
                for (int cellIndex = 0; cellIndex < ie.Value.Count; cellIndex++)
                {
                    NORRIRA.Refinement.Utility.EpsScanning.EpsCellScanValue cellScan = ie.Value[cellIndex];
                    // The bound is read for each cell, so cells with different numbers of carriers
                    // are all covered.
                    for (int carrierIndex = 0; carrierIndex < cellScan.RsCinr.Count; carrierIndex++)
                    {
                        // Coordinates are 1-based. The first carrier of the first cell is (1, 1),
                        // and the third carrier of the second cell is (2, 3). The descriptor turns
                        // each pair into the integer key.
                        Int32 key = EpsScannedRsCinrDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate((cellIndex + 1), (carrierIndex + 1));
                        // Null values are kept as entries. Dictionary.Add throws if the descriptor
                        // ever yields the same key twice within one scan.
                        dataItems.Add(key, cellScan.RsCinr[carrierIndex]);
                    }
                }
                this.Create(ie.UtcTime, dataItems);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

    }
}
