/*
 * Turns each WCDMA pilot scan into a peak Ec result, and marks the result out of context when the
 * scan is out of context or when equipment disconnects. OnActivate routes both inputs through one
 * Choice task. OnWcdmaPilotScan resets the base state, then either emits an out-of-context result
 * or adds one value per item of every valid entry before creating the element.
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
    public sealed class WcdmaScannedPeakEcComposer : NORRIRA.InformationElement.WcdmaScannedPeakEcComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive filters on the information element identity as well as the CLR type, so
            // a message of the right type but another identity does not reach these callbacks.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                       OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                                                                  OnWcdmaPilotScan));

        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedPeakEcComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Reset runs before the InContext check, so both the out-of-context path and the
            // normal path start from the same base state.
            base.Reset();

            if (!ie.InContext)
            {
                base.CreateOutOfContext(ie.UtcTime);
                return;
            }

            // Positions are kept as they are, not packed: with three entries where entry 1 is
            // invalid, values are added at i = 0 and i = 2 and none at i = 1.
            for (int i = 0; i < ie.Value.Count; i++)
            {
                WcdmaPilotScanData pilotData = ie.Value[i];

                if (!pilotData.Valid)
                {
                    continue;
                }

                for (int j = 0; j < pilotData.Items.Count; j++)
                {
                    ReceivedSignalCodePower value = pilotData.Items[j].PeakEc;
                    base.AddValue(i, j, value);
                }
            }

            // This is reached even when Value is empty or every entry is invalid, so an element is
            // still created for that UtcTime.
            base.CreateInformationElement(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
