/*
 * Turns each CdmaEvdoRssiScan into a read-only list of the channel numbers it contains, in the
 * collection's order, stamped with the scan's UTC time. OnActivate registers a task that sends
 * only elements identified as CdmaEvdoRssiScan to OnCdmaEvdoRssiScan. An out-of-context scan and
 * an in-context scan with no entries both lead to CreateOutOfContext instead of an empty list.
 * This composer declares only the RSSI scan as a dependency.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.Shared.Scanning
{
    /// <summary>
    /// Composer for the CDMA EVDO Rssi Scan Channel Number
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoRssiScan)]
    public sealed class CdmaEvdoRssiScanChannelNumberComposer : NORRIRA.InformationElement.CdmaEvdoRssiScanChannelNumberComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder
                .Receive<NORRIRA.InformationElement.CdmaEvdoRssiScan>(
                    ie => ie.IsInformationElement(InformationElementIdentity.CdmaEvdoRssiScan),
                    OnCdmaEvdoRssiScan);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaEvdoRssiScanChannelNumberComposer();
        }

        /// <summary>
        /// Handler of the InformationElement.CdmaEvdoRssiScan
        /// </summary>
        /// <param name="ie">The CdmaEvdoRssiScan</param>
        private void OnCdmaEvdoRssiScan(NORRIRA.InformationElement.CdmaEvdoRssiScan ie)
        {
            if (ie.InContext)
            {
                var collection = ie.Value;
                // The capacity is preset to the collection size, since exactly one channel is
                // added per entry.
                List<CdmaChannelNumber> collectionWithChannels = new List<CdmaChannelNumber>(collection.Count);
                foreach (var v in collection)
                {
                    collectionWithChannels.Add(v.Channel);
                }
                // For example, a scan with three entries yields three channel numbers, while a
                // scan with zero entries falls to the else branch.
                if (collectionWithChannels.Count > 0)
                {
                    // Only this branch publishes channel values; the list is handed over through
                    // CreateWithoutClone.
                    CreateWithoutClone(ie.UtcTime, collectionWithChannels.AsReadOnly());
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // An out-of-context scan gives the same result as an empty in-context one.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
