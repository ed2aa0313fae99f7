/*
 * Reports how many rake fingers each scanned pilot item uses, taken from WCDMA pilot scans, with
 * out-of-context handling for disconnects and out-of-context scans. Both inputs share one Choice
 * task. The scan handler resets the base state, then for every valid entry narrows each item's
 * RakeFingers from short to byte, adds it at its entry and item position, and creates the element
 * stamped with the scan's time.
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
    public sealed class WcdmaScannedRakeFingerCountComposer : NORRIRA.InformationElement.WcdmaScannedRakeFingerCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                       OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                                                                  OnWcdmaPilotScan));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedRakeFingerCountComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // The reset happens before the context check, so stale values never mix with an
            // out-of-context result.
            base.Reset();

            if (!ie.InContext)
            {
                base.CreateOutOfContext(ie.UtcTime);
                return;
            }

            for (int i = 0; i < ie.Value.Count; i++)
            {
                WcdmaPilotScanData pilotData = ie.Value[i];

                // Invalid entries contribute nothing, but they still use up their index i.
                if (!pilotData.Valid)
                {
                    continue;
                }

                for (int j = 0; j < pilotData.Items.Count; j++)
                {
                    short value = pilotData.Items[j].RakeFingers;
                    // The explicit cast keeps only the low 8 bits in an unchecked context: 4 stays
                    // 4, 300 becomes 44, and -1 becomes 255.
                    base.AddValue(i, j, (byte)value);
                }
            }

            // The element is created even if the loops added no values.
            base.CreateInformationElement(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
