/*
 * Turns each EPS cell scan into a map of SCH CINR values keyed by cell and carrier position, and
 * publishes it through Create with the scan's time. It is built the same way as the RS CINR map,
 * but reads SchCinr and keys through its own descriptor. A disconnect, or a scan that is null or
 * out of context, publishes an out-of-context value. OnActivate routes both inputs.
 */
using System;
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class EpsScannedSchCinrComposer : NORRIRA.InformationElement.EpsScannedSchCinrComposer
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
            return new EpsScannedSchCinrComposer();
        }

        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                Dictionary<Int32, Double?> dataItems = new Dictionary<int, double?>();
                for (int cellIndex = 0; cellIndex < ie.Value.Count; cellIndex++)
                {
                    NORRIRA.Refinement.Utility.EpsScanning.EpsCellScanValue cellScan = ie.Value[cellIndex];
                    // The carrier count comes from each cell's own SchCinr list, so cells may
                    // differ in length.
                    for (int carrierIndex = 0; carrierIndex < cellScan.SchCinr.Count; carrierIndex++)
                    {
                        // Both indexes are shifted to 1-based. For example, cellIndex 0 and
                        // carrierIndex 2 become coordinate (1, 3) before the descriptor maps it to
                        // a key.
                        Int32 key = EpsScannedSchCinrDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate((cellIndex + 1), (carrierIndex + 1));
                        // Null readings are stored as they are. A repeated key would make
                        // Dictionary.Add throw and end the handler before Create runs.
                        dataItems.Add(key, cellScan.SchCinr[carrierIndex]);
                    }
                }
                // A scan with no cells still publishes an empty map here.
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
