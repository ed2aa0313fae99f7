/*
 * Turns each WCDMA pilot scan into an aggregated Ec result, and marks the result out of context
 * when the equipment disconnects or the scan itself is out of context. OnActivate returns a choice
 * of two receivers, so each arriving notification goes to the handler whose identity check it
 * passes. The scan handler calls Reset, passes each item's AggregatedEc to AddValue under its scan
 * and item index, then calls CreateInformationElement once with the scan's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Notification;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.WcdmaScanning;

    // NORRIRA Investigation 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedEcComposer
    [ComposerProducerIdentity(ProducerIdentity.NorriraInvestigation17ExecutionModuleForNorriraMobile)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaScannedAggregatedEcComposer : NORRIRA.InformationElement.WcdmaScannedAggregatedEcComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder
                .Choice(
                    ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan), this.OnWcdmaPilotScan),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Builds the copy with the parameterless constructor, since this composer takes no
        /// injected services.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedAggregatedEcComposer();
        }

        // OnEquipmentDisconnect(NORRIRA 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedEcComposer)
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect produces no values, only an out-of-context result at the disconnect's
            // time.
            this.CreateOutOfContext(ie.UtcTime);
        }

        // OnWcdmaPilotScan(NORRIRA 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedEcComposer)
        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Reset runs on every scan before the context check, so it applies on both the
            // in-context and out-of-context paths.
            this.Reset();

            if (ie.InContext)
            {
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    WcdmaPilotScanData scanData = ie.Value[i];

                    // An invalid entry adds nothing, but i still advances, so later entries keep
                    // their list position; e.g. with entry 1 invalid, entry 2 is still added under
                    // i = 2.
                    if (scanData.Valid)
                    {
                        for (int j = 0; j < scanData.Items.Count; j++)
                        {
                            ReceivedSignalCodePower value = scanData.Items[j].AggregatedEc;
                            // The key is the pair (i, j), the positions of the entry in ie.Value
                            // and of the item in its Items.
                            this.AddValue(i, j, value);
                        }
                    }
                }

                // Reached even if nothing was added, such as when Value is empty or every entry is
                // invalid.
                this.CreateInformationElement(ie.UtcTime);
            }
            else this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
