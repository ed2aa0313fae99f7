/*
 * Turns each EPS RSSI scan into a list of bandwidths with one entry per data block, and publishes
 * it with the scan's time. Each block takes the bandwidth of the scan data that holds it. Entries
 * follow the same data-then-block order as the band and EARFCN lists, so all three line up by
 * index. A disconnect, or a scan that is null or out of context, publishes an out-of-context value
 * instead. Both inputs are routed in OnActivate.
 */
using System;
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// EPS RSSI scan bandwidth IE composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsRssiScan)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsRssiScanBandwidthComposer : NORRIRA.InformationElement.EpsRssiScanBandwidthComposer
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
            return new EpsRssiScanBandwidthComposer();
        }

        private void OnEpsRssiScan(EpsRssiScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                List<ScannedBandwidth?> value = new List<ScannedBandwidth?>();
                foreach (EpsRssiScanData rssiScanData in ie.Value)
                {
                    // The bandwidth is read once per scan data and then repeated for each of its
                    // blocks. For example, two scan data with 3 and 2 blocks and bandwidths A and
                    // B give [A, A, A, B, B].
                    ScannedBandwidth bandwidth = rssiScanData.Bandwidth;
                    for (int scanItemIdx = 0; scanItemIdx < rssiScanData.DataBlocks.Count; scanItemIdx++)
                    {
                        // Only the block count matters here; the contents of the blocks are not
                        // read.
                        value.Add(bandwidth);
                    }
                }
                // A scan whose data hold no blocks publishes an empty list.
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
