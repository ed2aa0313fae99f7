/*
 * Fills a time-offset element from WCDMA pilot scans. It adds each valid scan item's integer
 * TimeOffset by scan and item index and creates the element at the scan's UTC time. If the scan is
 * not in context, it creates the element out of context instead. Unlike its sibling composers, it
 * declares no equipment-disconnect dependency and listens only for pilot scans.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.WcdmaScanning;

using System.Collections.ObjectModel;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.NorriraCalculation)]
    [ComposerDependency(InformationElementIdentities.WcdmaPilotScan)]
    public sealed class WcdmaScannedTimeOffsetComposer : NORRIRA.InformationElement.WcdmaScannedTimeOffsetComposer
    {
        protected override IComposerTask OnActivate()
        {
            // This is a single Receive rather than a Choice, so an equipment disconnect never
            // reaches this composer.
            return ComposerTaskBuilder.Receive<WcdmaPilotScan>
            (
                x => x.IsInformationElement(InformationElementIdentities.WcdmaPilotScan),
                OnWcdmaPilotScan
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaScannedTimeOffsetComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            Reset();

            if(ie.InContext)
            {
                // Here j counts scans and i counts items, the reverse of most sibling composers,
                // but AddValue still receives the scan index first and the item index second.
                for (int j = 0; j < ie.Value.Count; j++)
                {
                    WcdmaPilotScanData scan = ie.Value[j];

                    if (scan.Valid)
                    {
                        for (int i  = 0; i < scan.Items.Count; i++)
                        {
                                int timeoffset = scan.Items[i].TimeOffset;

                                AddValue(j, i, timeoffset);
                            
                        }
                    }
                }

                CreateInformationElement(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

    }
}
