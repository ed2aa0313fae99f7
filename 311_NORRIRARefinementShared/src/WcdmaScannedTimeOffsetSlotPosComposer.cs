/*
 * Fills a time-offset slot-position element from WCDMA pilot scans. For each valid scan, every
 * item's TimeOffsetSlotPosition is added at its scan and item index, and the element is created at
 * the scan's UTC time. Out-of-context scans and equipment disconnects add nothing and produce
 * CreateOutOfContext instead. Each pilot scan starts with Reset, and OnActivate routes the two
 * inputs to their handlers by type and identity.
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
    [ComposerDependency(InformationElementIdentities.EquipmentDisconnected)]
    [ComposerDependency(InformationElementIdentities.WcdmaPilotScan)]
    public sealed class WcdmaScannedTimeOffsetSlotPosComposer : NORRIRA.InformationElement.WcdmaScannedTimeOffsetSlotPosComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    x => x.IsInformationElement(InformationElementIdentities.EquipmentDisconnected),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<WcdmaPilotScan>
                (
                    x => x.IsInformationElement(InformationElementIdentities.WcdmaPilotScan),
                    OnWcdmaPilotScan
                )
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaScannedTimeOffsetSlotPosComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            Reset();

            if(ie.InContext)
            {
                // j walks the scans and i the items, swapped against most siblings; the AddValue
                // argument order below still puts the scan index first.
                for (int j = 0; j < ie.Value.Count; j++)
                {
                    WcdmaPilotScanData scan = ie.Value[j];

                    // Invalid scans are skipped but not renumbered; with scans [valid with 1 item,
                    // invalid, valid with 1 item], values land at (0,0) and (2,0).
                    if (scan.Valid)
                    {
                        for (int i  = 0; i < scan.Items.Count; i++)
                        {
                                short timeoffsetslotpos = scan.Items[i].TimeOffsetSlotPosition; // Mended: the type stood under the property's name.

                                AddValue(j, i, timeoffsetslotpos);
                            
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

        /// <summary>
        /// A disconnect needs no scan data; it only emits an out-of-context result at the
        /// disconnect's UTC time, with no Reset beforehand.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        
    }
}
