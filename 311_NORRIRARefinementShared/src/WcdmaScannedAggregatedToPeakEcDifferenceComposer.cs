/*
 * Builds, per WCDMA pilot scan, a grid of the difference between aggregated Ec and peak Ec for
 * each item, and an out-of-context result on equipment disconnect or an out-of-context scan.
 * OnActivate's choice routes each notification to its handler by identity. In context, the scan
 * handler resets, walks every valid entry and its items, and adds each difference under (entry
 * index, item index), then emits once at the scan's UTC time. Unlike the Ec and Ec/Io values, the
 * difference is nullable, so a missing value is stored as double.MinValue.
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

    // NORRIRA Investigation 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedToPeakEcDifferenceComposer
    [ComposerProducerIdentity(ProducerIdentity.NorriraInvestigation17ExecutionModuleForNorriraMobile)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaScannedAggregatedToPeakEcDifferenceComposer : NORRIRA.InformationElement.WcdmaScannedAggregatedToPeakEcDifferenceComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder
                .Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan), this.OnWcdmaPilotScan));
        }

        /// <summary>
        /// Returns a new instance of this sealed type built with no arguments.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedAggregatedToPeakEcDifferenceComposer();
        }

        // OnWcdmaPilotScan(NORRIRA 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedToPeakEcDifferenceComposer)
        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Reset is called first on each scan, on both branches of the context test.
            this.Reset();

            if (ie.InContext)
            {
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    WcdmaPilotScanData scanData = ie.Value[i];

                    // Invalid entries add nothing but keep their index; e.g. entry 2 is still
                    // added under i = 2 when entry 1 is invalid.
                    if (scanData.Valid)
                    {
                        for (int j = 0; j < scanData.Items.Count; j++)
                        {
                            double? value = scanData.Items[j].DifferenceAggregatedEcPeakEc;
                            // A null difference is added as double.MinValue rather than skipped,
                            // so every item of a valid entry still gets a slot at (i, j); e.g. an
                            // item whose DifferenceAggregatedEcPeakEc is null is stored as
                            // double.MinValue.
                            this.AddValue(i, j, value.HasValue ? value.Value : double.MinValue);
                        }
                    }
                }

                // Called even when Value is empty or every entry is invalid.
                this.CreateInformationElement(ie.UtcTime);
            }

            else this.CreateOutOfContext(ie.UtcTime);
        }

        // OnEquipmentDisconnect(NORRIRA 17 execution modules for NORRIRA Mobile:WcdmaScannedAggregatedToPeakEcDifferenceComposer)
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The disconnect adds no values; it only yields an out-of-context result at its own
            // time.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
