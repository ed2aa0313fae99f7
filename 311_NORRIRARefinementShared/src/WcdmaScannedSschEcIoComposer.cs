/*
 * Builds the SschEcIo element from WCDMA pilot scans. Each EcIo value from a valid scan's items is
 * added by scan and item index, and the element is created at the scan's UTC time. Pilot scans
 * that are out of context, and equipment disconnects, lead to CreateOutOfContext with no values
 * added. Inherited state is reset at the start of every pilot scan.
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
    public sealed class WcdmaScannedSschEcIoComposer : NORRIRA.InformationElement.WcdmaScannedSschEcIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The pilot-scan receive is listed before the disconnect receive, the reverse of the
            // sibling composers; each filter still tests its own identity.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<WcdmaPilotScan>
                (
                    x => x.IsInformationElement(InformationElementIdentities.WcdmaPilotScan),
                    OnWcdmaPilotScan
                ),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    x => x.IsInformationElement(InformationElementIdentities.EquipmentDisconnected),
                    OnEquipmentDisconnect
                )
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaScannedSschEcIoComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Reset runs on both branches, ahead of any AddValue or Create call.
            Reset();

            if (ie.InContext)
            {
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    WcdmaPilotScanData scan = ie.Value[i];

                    if (scan.Valid)
                    {
                        for (int j = 0; j < scan.Items.Count; j++)
                        {
                            EcIo sschecio = scan.Items[j].SschEcIo;

                            // Scan index first, item index second, matching the other pilot-scan
                            // composers.
                            AddValue(i, j, sschecio);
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
