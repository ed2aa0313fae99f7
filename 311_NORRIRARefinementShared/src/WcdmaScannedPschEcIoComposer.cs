/*
 * Builds a PSCH Ec/Io result from WCDMA pilot scans, and treats equipment disconnects and
 * out-of-context scans as out-of-context results. The Choice task here lists the pilot scan
 * receiver before the disconnect receiver. For an in-context scan it clears the base state, adds
 * the PschEcIo of every item in each valid entry at its entry and item position, and then creates
 * the element.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.WcdmaScanning;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.WcdmaScanner)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaScannedPschEcIoComposer : NORRIRA.InformationElement.WcdmaScannedPschEcIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive matches on identity, so the order of the two branches only matters if
            // one input could satisfy both filters, and the two identities differ.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                                                                  OnWcdmaPilotScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                       OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedPschEcIoComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Runs first on every scan, ahead of both outcomes below.
            base.Reset();

            if (!ie.InContext)
            {
                base.CreateOutOfContext(ie.UtcTime);
                return;
            }

            for (int i = 0; i < ie.Value.Count; i++)
            {
                WcdmaPilotScanData pilotData = ie.Value[i];

                // An entry marked not valid is skipped whole. No index is added for it, and the
                // loop moves on to the next entry.
                if (!pilotData.Valid)
                {
                    continue;
                }

                for (int j = 0; j < pilotData.Items.Count; j++)
                {
                    // With entry 0 holding two items, this adds values at (0,0) and (0,1).
                    base.AddValue(i, j, pilotData.Items[j].PschEcIo);
                }
            }

            // The timestamp comes from the scan, not from the time it was processed.
            base.CreateInformationElement(ie.UtcTime);
        }
    }
}
