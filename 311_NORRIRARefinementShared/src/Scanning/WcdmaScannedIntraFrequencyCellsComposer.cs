namespace NORRIRA.Refinement.Shared.Scanning
{
    #region Using directives.
    using System.Linq;

    using Composer;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using Utility.Wcdma;
    using Utility.WcdmaScanning;

    #endregion

    /// <summary>
    /// Composes scanned intra frequency cells based on input ies <see cref="WcdmaPilotScan"/> and <see cref="InternalWcdmaIntraFrequencyCells"/> and renders an either information element or an outofcontext element.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.InternalWcdmaIntraFrequencyCells)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.WcdmaSystemInformationBlockType11)]
    [ComposerProducerIdentity(ProducerIdentity.InputDriven)]
    public sealed class WcdmaScannedIntraFrequencyCellsComposer : NORRIRA.InformationElement.WcdmaScannedIntraFrequencyCellsComposer
    {
        /// <summary>
        /// Neighbour entries holding this scrambling code mark vacant slots and are left out of the
        /// output string.
        /// </summary>
        private const int VacantSc = 65535;

        private WcdmaPilotScan latestPilotScan;

        private InternalWcdmaIntraFrequencyCells latestWcdmaIntraFrequencyCells;

        /// <summary>
        /// Only an intra-frequency cells update sets this flag. A pilot scan alone never triggers
        /// output, so a new scan shows up only after the next cells update.
        /// </summary>
        private bool updateOnFinalCompose;

        /// <summary>
        /// Override this method to receive the activation.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                new IComposerTask[]
                {
                     ComposerTaskBuilder.Receive<WcdmaPilotScan>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                        this.OnWcdmaPilotScan),

                    ComposerTaskBuilder.Receive<InternalWcdmaIntraFrequencyCells>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalWcdmaIntraFrequencyCells),
                        this.OnInternalWcdmaIntraFrequencyCells),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        this.OnRadioTechnology)
                });
        }

        /// <summary>
        /// Override this method to post process the information element task result for the current scope.
        /// </summary>
        /// <param name="producerInput">The input ie.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base processing runs before this composer's own output is created.
            base.OnFinalCompose2(producerInput);
            //// Only update ScannedIntraFrequencyCells once when WcdmaPilotScan or WcdmaIntraFrequencyCells change
            if (this.updateOnFinalCompose == true)
            {
                // The flag is cleared before composing, so each cells update produces at most one
                // output.
                this.updateOnFinalCompose = false;
                // Both cached inputs must be present and in context. If either is missing or out
                // of context, the output is marked out of context.
                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestPilotScan)
                    && Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaIntraFrequencyCells))
                {
                    // Get the intra frequency cells for all pilots in the pilot scan
                    var scannedIntraFrequencyCells = this.latestPilotScan.Value.Select(this.GetIntraFrequencyCellsForScannedItem).ToList();
                    this.CreateIfChanged(producerInput.UtcTime, scannedIntraFrequencyCells);
                }
                else
                {
                    this.CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        /// <summary>
        /// Override this method to create a default instance of the composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedIntraFrequencyCellsComposer();
        }

        private void OnInternalWcdmaIntraFrequencyCells(InternalWcdmaIntraFrequencyCells ie)
        {
            this.latestWcdmaIntraFrequencyCells = ie;
            //// Update on final compose, that is after WcdmaPilotScan has been processed
            this.updateOnFinalCompose = true;
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // The scan is only cached here. It is read at the next final compose that follows a
            // cells update.
            this.latestPilotScan = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The cached inputs are kept, so the next cells update can produce output from them
            // again.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Any radio technology input marks the output as out of context, whatever its value.
            // The cached inputs are not cleared.
            this.CreateOutOfContext(ie.UtcTime);
        }

        // Finds Wcdma intra frequency cells for a scanned WCDMA item and returns the value as a string formatted as "cell1,cell2,cell3"
        private string GetIntraFrequencyCellsForScannedItem(WcdmaPilotScanData t)
        {
            var first = true;
            var intraFrequencyCellsString = string.Empty;
            // Only the strongest item by aggregated Ec/Io is used for the lookup.
            // OrderByDescending is stable, so among equal values the earliest item wins.
            var pilotScanDataItem = t.Items.OrderByDescending(item => item.AggregatedEcIo).ToList();
            // A pilot with no items gives an empty string.
            if (pilotScanDataItem.Count > 0)
            {
                var scannedWcdmaItemUarfcnScramblingCode = new WcdmaUarfcnScramblingCode(t.ScannedUarfcn, pilotScanDataItem[0].ScramblingCode);
                // Only the first entry matching the UARFCN and scrambling code pair is used,
                // because of the break below.
                foreach (var i in latestWcdmaIntraFrequencyCells.Value)
                {
                    if (i.UarfcnScramblingCode.Equals(scannedWcdmaItemUarfcnScramblingCode))
                    {
                        var intraFrequencyCells = i.IntraFrequencyCells;
                        first = true;
                        foreach (var cellStr in intraFrequencyCells)
                        {
                            int cell = cellStr;
                            // For example, cells 12, 65535 and 40 give "12,40".
                            if (cell != VacantSc)
                            {
                                if (first)
                                {
                                    intraFrequencyCellsString += cell;
                                    first = false;
                                }
                                else
                                {
                                    intraFrequencyCellsString += "," + cell;
                                }
                            }
                        }

                        break;
                    }
                }
            }

            // The result is empty when there are no items, no matching entry, or only vacant
            // slots.
            return intraFrequencyCellsString;
        }
    }
}
