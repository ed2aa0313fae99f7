/*
 * Builds the SschEc element from WCDMA pilot scans. Each ReceivedSignalCodePower in a valid scan's
 * items goes to AddValue at its scan and item index. The element is then created with the scan's
 * UTC time. Scans that are out of context, and equipment disconnects, add nothing and call
 * CreateOutOfContext. OnActivate sets up the wait for either input.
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
    public sealed class WcdmaScannedSschEcComposer : NORRIRA.InformationElement.WcdmaScannedSschEcComposer
    {
        /// <summary>
        /// Choice lets whichever matching element arrives next select the handler; each Receive
        /// checks the information-element identity as well as the type.
        /// </summary>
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
            return new WcdmaScannedSschEcComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            Reset();

            if (ie.InContext)
            {
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    WcdmaPilotScanData scan = ie.Value[i];

                    // A scan whose Valid is false adds nothing, but later scans keep their own
                    // index, so the values can have gaps at skipped scan positions.
                    if (scan.Valid)
                    {
                        for (int j = 0; j < scan.Items.Count; j++)
                        {
                            ReceivedSignalCodePower sschec = scan.Items[j].SschEc;

                            AddValue(i, j, sschec);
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
