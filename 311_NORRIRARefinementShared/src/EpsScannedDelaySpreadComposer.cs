/*
 * Turns each in-context EPS cell scan into delay-spread values keyed by (scanned cell,
 * delay-spread entry) coordinates and passes them to the inherited Create. A null or
 * out-of-context scan, and any equipment disconnect, instead report an out-of-context value at the
 * element's time.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsScannedDelaySpreadComposer : NORRIRA.InformationElement.EpsScannedDelaySpreadComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice waits for whichever of the two element kinds arrives, and each Receive filter
            // checks the element identity before its typed handler runs.
            return ComposerTaskBuilder.Choice(new[]
            {
                ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan), OnEpsCellScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedDelaySpreadComposer();
        }

        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Values are nullable, so a missing delay-spread entry is kept as null under its
                // key rather than dropped.
                var valuesToCompose = new Dictionary<int, Nullable<int>>();
                for (int cellCounter = 0; cellCounter < ie.Value.Count; cellCounter++)
                {
                    var epsCellScanValue = ie.Value[cellCounter];
                    for (int i = 0; i < epsCellScanValue.DelaySpread.Count; i++)
                    {
                        // Coordinates are 1-based, so the third delay spread of the first cell
                        // (cellCounter 0, i 2) maps to (1, 3). Dictionary.Add throws if two
                        // coordinates ever give the same key.
                        var key = EpsScannedDelaySpreadDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(cellCounter + 1, i + 1);
                        valuesToCompose.Add(key, epsCellScanValue.DelaySpread[i]);
                    }
                }

                // A scan with no cells or no delay spreads still calls Create, with an empty
                // dictionary.
                Create(ie.UtcTime, valuesToCompose);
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
    }
}
