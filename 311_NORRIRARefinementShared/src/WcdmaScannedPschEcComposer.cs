/*
 * Produces a PSCH Ec result from each WCDMA pilot scan, and marks it out of context on an
 * out-of-context scan or an equipment disconnect. The activation task accepts either input. The
 * scan handler resets the base state first, copies each item's PschEc from the valid entries, and
 * ends by creating the element with the scan's timestamp.
 */
using NORRIRA.Business;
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
    public sealed class WcdmaScannedPschEcComposer : NORRIRA.InformationElement.WcdmaScannedPschEcComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice waits for whichever of the two filtered inputs arrives next and calls its
            // handler.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                           OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                                                                      OnWcdmaPilotScan));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedPschEcComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            base.Reset();

            // An out-of-context scan adds no values and returns here, so the element is not
            // created for that scan.
            if (!ie.InContext)
            {
                base.CreateOutOfContext(ie.UtcTime);
                return;
            }

            // The entry index i and the item index j are passed unchanged to AddValue. When an
            // entry is skipped as invalid, the entries after it keep their own index rather than
            // moving down.
            for (int i = 0; i < ie.Value.Count; i++)
            {
                WcdmaPilotScanData pilotData = ie.Value[i];

                if (!pilotData.Valid)
                {
                    continue;
                }

                for (int j = 0; j < pilotData.Items.Count; j++)
                {
                    ReceivedSignalCodePower value = pilotData.Items[j].PschEc;
                    base.AddValue(i, j, value);
                }
            }

            // Called after the loops whatever they added, including nothing when every entry is
            // invalid.
            base.CreateInformationElement(ie.UtcTime);
        }

        /// <summary>
        /// A disconnect needs no scan data; only its UtcTime is used to mark the result out of
        /// context.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
