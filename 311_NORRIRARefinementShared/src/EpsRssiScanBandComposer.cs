/*
 * Turns each EPS RSSI scan into a flat list of scanned bands, one entry per data block, taken scan
 * data by scan data and then block by block, and publishes it with the scan's time. OnActivate
 * routes scans and equipment disconnects to their handlers. A disconnect, or a scan that is null
 * or out of context, publishes an out-of-context value instead.
 */
using System;
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.EpsScanning;
using System.Linq;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The two dependency attributes name the same two information elements that OnActivate
    /// subscribes to, so they change together.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsRssiScan)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsRssiScanBandComposer : NORRIRA.InformationElement.EpsRssiScanBandComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EpsRssiScan>(
                   ie => ie.IsInformationElement(InformationElementIdentity.EpsRssiScan),     // Service Identifier
                   OnEpsRssiScan                                                            // Action
                   ),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                   ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),     // Service Identifier
                   OnEquipmentDisconnect                                                            // Action
                   )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRssiScanBandComposer();
        }

        private void OnEpsRssiScan(EpsRssiScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                List<ScannedBand?> value = new List<ScannedBand?>();
                foreach (EpsRssiScanData rssiScanData in ie.Value)
                {
                    // Each band is cast because the list holds ScannedBand?. The order follows
                    // DataBlocks, so entry i matches entry i of the bandwidth and EARFCN lists
                    // built the same way.
                    value.AddRange(rssiScanData.DataBlocks.Select(
                        scanItem => (ScannedBand?)scanItem.Band));
                }
                // A scan with no data, or with no blocks, still reaches here and publishes an
                // empty list, not an out-of-context value.
                this.CreateWithoutClone(ie.UtcTime, value);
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
