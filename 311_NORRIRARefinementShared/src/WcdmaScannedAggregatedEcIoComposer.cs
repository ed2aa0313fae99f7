/*
 * Produces an aggregated Ec/Io result from each WCDMA pilot scan, and produces an out-of-context
 * result on an equipment disconnect or an out-of-context scan. Both notifications are offered to
 * OnActivate's choice, and each is handed to the receiver whose identity predicate it matches. For
 * an in-context scan the handler clears with Reset, passes every item's AggregatedEcIo of each
 * valid entry to AddValue at its (entry, item) position, and finishes with one
 * CreateInformationElement call stamped with the scan's UTC time.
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

    // NORRIRA Investigation 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedEcIoComposer
    [ComposerProducerIdentity(ProducerIdentity.NorriraInvestigation17ExecutionModuleForNorriraMobile)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaScannedAggregatedEcIoComposer : NORRIRA.InformationElement.WcdmaScannedAggregatedEcIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder
                .Choice(
                    ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan), this.OnWcdmaPilotScan),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// The composer has no constructor arguments, so a new default instance needs nothing from
        /// this one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedAggregatedEcIoComposer();
        }

        // OnEquipmentDisconnect(NORRIRA 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedEcIoComposer)
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Uses the disconnect's own UTC time for the out-of-context result.
            this.CreateOutOfContext(ie.UtcTime);
        }

        // OnWcdmaPilotScan(NORRIRA 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedEcIoComposer)
        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Called before InContext is tested, so an out-of-context scan is also reset before
            // CreateOutOfContext.
            this.Reset();

            if (ie.InContext)
            {
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    WcdmaPilotScanData scanData = ie.Value[i];

                    // Skipping an invalid entry leaves a gap in i rather than renumbering; e.g.
                    // entries 0 and 2 are added while invalid entry 1 is not.
                    if (scanData.Valid)
                    {
                        for (int j = 0; j < scanData.Items.Count; j++)
                        {
                            EcIo value = scanData.Items[j].AggregatedEcIo;
                            // The EcIo value is passed as read, with no check on the item beyond
                            // its entry's Valid flag.
                            this.AddValue(i, j, value);
                        }
                    }
                }

                // One result per scan, emitted even when no value was added.
                this.CreateInformationElement(ie.UtcTime);
            }

            else this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
