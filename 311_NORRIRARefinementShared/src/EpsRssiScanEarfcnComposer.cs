/*
 * Turns each EPS RSSI scan into a flat list of EARFCN channels, one per data block in
 * data-then-block order, and publishes it with the scan's time. That order matches the band and
 * bandwidth lists, so entry i of each describes the same block. A disconnect, or a scan that is
 * null or out of context, publishes an out-of-context value instead. OnActivate routes both inputs
 * to their handlers, in line with the two dependency attributes.
 */
using System;
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// EPS RssiScan EARFCN composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRssiScan)]
    public sealed class EpsRssiScanEarfcnComposer : NORRIRA.InformationElement.EpsRssiScanEarfcnComposer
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
            return new EpsRssiScanEarfcnComposer();
        }

        private void OnEpsRssiScan(EpsRssiScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Unlike the band and bandwidth lists, this list holds a non-nullable element
                // type, so each block's Channel is stored as it is.
                List<NORRIRA.Business.Earfcn> value = new List<NORRIRA.Business.Earfcn>();
                foreach (NORRIRA.Refinement.Utility.EpsScanning.EpsRssiScanData rssiScanData in ie.Value)
                {
                    foreach (NORRIRA.Refinement.Utility.EpsScanning.EpsRssiScanDataItem rssiScanItem in rssiScanData.DataBlocks)
                    {
                        value.Add(rssiScanItem.Channel);
                    }
                }
                // A scan with no data, or with data that hold no blocks, still reaches here and
                // publishes an empty list.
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
