/*
 * Derives a scanned SIR element from WCDMA pilot scans, and an out-of-context result from
 * equipment disconnects. OnActivate picks the handler for whichever input arrives. The scan
 * handler resets inherited state and walks each valid scan's items. It passes each Sir double to
 * AddValue under its scan index and item index, then creates the element stamped with the scan's
 * UTC time. When the scan is not in context, or the equipment disconnects, no values are added and
 * CreateOutOfContext is called instead.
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
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.WcdmaScanning;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.NorriraCalculation)]
    [ComposerDependency(InformationElementIdentities.EquipmentDisconnected)]
    [ComposerDependency(InformationElementIdentities.WcdmaPilotScan)]
    public sealed class WcdmaScannedSirComposer : NORRIRA.InformationElement.WcdmaScannedSirComposer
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

        /// <summary>
        /// Returns a new instance of this sealed type rather than handing back this one.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaScannedSirComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Reset comes before the context check, so it runs even when the outcome is an
            // out-of-context result.
            Reset();

            if(ie.InContext)
            {
                // An empty Value list adds nothing yet still reaches CreateInformationElement, so
                // an in-context scan always yields an element.
                for(int i = 0; i < ie.Value.Count; i++)
                {
                    WcdmaPilotScanData scan = ie.Value[i];

                    if(scan.Valid)
                    {
                        for(int j = 0; j < scan.Items.Count; j++)
                        {
                            double sir = scan.Items[j].Sir;

                            // The first argument is the scan's position in Value and the second is
                            // the item's position within that scan.
                            AddValue(i, j, sir);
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
