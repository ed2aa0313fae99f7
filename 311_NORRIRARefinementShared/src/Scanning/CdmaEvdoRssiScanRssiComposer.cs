/*
 * Turns each CdmaEvdoRssiScan event carrying the ScanningCdmaEvdoRssiScanRssi identity into a
 * read-only list of its items' RSSI values, in item order. Events that are out of context or hold
 * no items produce an out-of-context output instead, so every received event yields exactly one
 * result.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Scanning
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Producer65521)]
    [ComposerDependency(InformationElementIdentities.ScanningCdmaEvdoRssiScanRssi)]
    public sealed class CdmaEvdoRssiScanRssiComposer : NORRIRA.InformationElement.CdmaEvdoRssiScanRssiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<CdmaEvdoRssiScan>(ie => ie.IsInformationElement(InformationElementIdentities.ScanningCdmaEvdoRssiScanRssi), OnCdmaEvdoRssiScan);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaEvdoRssiScanRssiComposer();
        }

        private void OnCdmaEvdoRssiScan(CdmaEvdoRssiScan ie)
        {
            if (ie.InContext)
            {
                // Capacity is preset to the item count, because each item adds exactly one entry.
                List<Business.ReceivedSignalStrength> rssiList = new List<Business.ReceivedSignalStrength>(ie.Value.Count);

                foreach (NORRIRA.Refinement.Utility.CdmaScanning.CdmaRssiScanDataItem rssiDataItem in ie.Value)
                {
                    rssiList.Add(rssiDataItem.Rssi);
                }

                // An in-context scan with zero items is handled the same way as an out-of-context
                // one.
                if (rssiList.Count > 0)
                {
                    // The list is built fresh for each event and is not referenced after this
                    // call.
                    CreateWithoutClone(ie.UtcTime, rssiList.AsReadOnly());
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
