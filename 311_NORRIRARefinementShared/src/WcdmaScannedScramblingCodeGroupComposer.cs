/*
 * Turns each WCDMA pilot scan into a scrambling-code-group element, and turns an equipment
 * disconnect into an out-of-context one. OnActivate waits for either input. The pilot-scan handler
 * first resets inherited state. It then passes the group of every item in every valid scan to
 * AddValue, keyed by scan index and item index, and creates the element with the scan's UTC time.
 * A scan that is not in context, and any disconnect, add no values and call CreateOutOfContext
 * instead.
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
    /// <summary>
    /// These dependency attributes name the same two identities that the OnActivate filters test,
    /// so adding an input means changing both places.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.NorriraCalculation)]
    [ComposerDependency(InformationElementIdentities.EquipmentDisconnected)]
    [ComposerDependency(InformationElementIdentities.WcdmaPilotScan)]
    public sealed class WcdmaScannedScramblingCodeGroupComposer : NORRIRA.InformationElement.WcdmaScannedScramblingCodeGroupComposer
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
            return new WcdmaScannedScramblingCodeGroupComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            Reset();

            if(ie.InContext)
            {
                for(int i = 0; i < ie.Value.Count; i++)
                {
                    WcdmaPilotScanData scan = ie.Value[i];

                    // An invalid scan is skipped but keeps its slot. For scans [invalid, valid
                    // with 2 items], the calls are AddValue(1,0,…) and AddValue(1,1,…); index 0
                    // never appears.
                    if(scan.Valid)
                    {
                        for(int j = 0; j < scan.Items.Count; j++)
                            AddValue(i, j, scan.Items[j].ScramblingCodeGroup);
                    }
                }

                CreateInformationElement(ie.UtcTime);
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
