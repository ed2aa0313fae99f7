/*
 * Detects gaps in WCDMA neighbor definitions from pilot scans. For each scanned UARFCN it orders
 * the pilots strongest first by AggregatedEcIo and compares the strongest undefined pilot against
 * the serving and defined pilots. OnActivate stores only the newest pilot scan and the newest
 * scanned intra-frequency cells IE in two fields, and OnFinalCompose2 reads both to decide which
 * events to raise. Three methods emit a MissingWcdmaNeighborInformation through Create when their
 * dB test passes. Each records the emitted pair in its own dictionary, so that pair is not
 * reported again for the lifetime of this instance.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Scanning;
    using NORRIRA.Refinement.Utility.WcdmaScanning;
    using ActiveSetIE = NORRIRA.InformationElement.WcdmaScannedIntraFrequencyCells;

    /// <summary>
    /// Producer of missing-neighbor indications. Its state is the two latest IEs plus three caches
    /// of events already emitted, which only grow; a fresh instance from OnCreateDefault starts
    /// with empty caches.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.MissingNeighborIndication)]
    [ComposerDependency(InformationElementIdentity.Dm2WcdmaPilotScan)]
    [ComposerDependency(MessageIdentity.MeasurementControlMessageWcdma)]
    [ComposerDependency(InformationElementIdentity.WcdmaScannedIntraFrequencyCells)]
    public sealed class MissingWcdmaNeighborComposer :
        NORRIRA.InformationElement.MissingWcdmaNeighborComposer
    {
        /// <summary>
        /// Shared threshold in dB for all three event types. The undefined pilot must be within
        /// this margin below serving, or at least this much above a defined neighbor.
        /// </summary>
        private const int MissingNeighborMargin = 3; // dB.

        // Latest received IEs.
        private ActiveSetIE latestWcdmaScannedIntraFrequencyCells;
        /// <summary>
        /// Overwritten on every matching receive, so only the newest scan is evaluated at final
        /// compose.
        /// </summary>
        private NORRIRA.InformationElement.WcdmaPilotScan latestWcdmaPilotScan;

        // Triggered events are cached so that they are not repeated.
        private IDictionary<WcdmaPilotScanDataItem, List<WcdmaPilotScanDataItem>> alreadyTriggeredDefinedStrongerThanUndefinedEvents;
        /// <summary>
        /// Each cache is keyed by the reference pilot (serving or defined) and lists the undefined
        /// pilots already reported against it. Lookups rely on the equality of
        /// WcdmaPilotScanDataItem.
        /// </summary>
        private IDictionary<WcdmaPilotScanDataItem, List<WcdmaPilotScanDataItem>> alreadyTriggeredUndefinedAlmostAsStrongAsServingEvents;
        private IDictionary<WcdmaPilotScanDataItem, List<WcdmaPilotScanDataItem>> alreadyTriggeredOnlyUndefinedNeighborsFoundEvents;

        /// <summary>
        /// Creates the three caches empty; they are filled only when an event is emitted.
        /// </summary>
        public MissingWcdmaNeighborComposer()
        {
            this.alreadyTriggeredDefinedStrongerThanUndefinedEvents = new Dictionary<WcdmaPilotScanDataItem, List<WcdmaPilotScanDataItem>>();
            this.alreadyTriggeredUndefinedAlmostAsStrongAsServingEvents = new Dictionary<WcdmaPilotScanDataItem, List<WcdmaPilotScanDataItem>>();
            this.alreadyTriggeredOnlyUndefinedNeighborsFoundEvents = new Dictionary<WcdmaPilotScanDataItem, List<WcdmaPilotScanDataItem>>();
        }

        /// <summary>
        /// Execution body of the composer.
        /// </summary>
        /// <returns>The instance of the composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Either IE type may arrive in any order; each receive just replaces the stored value
            // and does no evaluation.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActiveSetIE>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaScannedIntraFrequencyCells), (ie) => latestWcdmaScannedIntraFrequencyCells = ie),   // Always prefer to receive new Wcdma scanned intra frequency cells.
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.Dm2WcdmaPilotScan), (ie) => latestWcdmaPilotScan = ie)  // Always prefer to receive new Wcdma pilot scans.
            );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new MissingWcdmaNeighborComposer();
        }

        /// <summary>
        /// Runs only when both stored IEs are non-null, in context and non-empty. The
        /// intra-frequency cells IE serves only as this gate; its cells are not read here.
        /// </summary>
        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaScannedIntraFrequencyCells)  // Need to know which ones are neighbors.
                && latestWcdmaScannedIntraFrequencyCells.Value.Count > 0

                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaPilotScan)  // Need to known which ones are scanned.
                && latestWcdmaPilotScan.Value.Count > 0)
            {
                // Make sure there is at least one (active) pilot for those where undefined neighbors are found.
                foreach (WcdmaPilotScanData scan in latestWcdmaPilotScan.Value)
                {
                    // Set by any Defined pilot in this scan; it decides the only-undefined event
                    // after the loop.
                    bool oneDefinedPilotHasBeenFound = false;
                    // Despite its name, this holds the first Undefined pilot met in the sorted
                    // walk, which is the strongest undefined one.
                    WcdmaPilotScanDataItem firstDefinedPilot = null;
                    // Each Serving pilot overwrites this, so it holds the most recently visited
                    // serving pilot, and stays null until one is seen.
                    WcdmaPilotScanDataItem firstServingPilot = null;

                    // Strongest-first order means a pilot is compared only with pilots visited
                    // before it, which are at least as strong.
                    foreach (WcdmaPilotScanDataItem item in SortByAggregatedEcIo(scan.Items))
                    {
                        switch (item.CellType)
                        {
                            case WcdmaScanCellType.Serving:
                                // When an undefined pilot was already seen, it sorted at or above
                                // serving, so serving minus undefined is at most zero and the
                                // margin test passes whenever values are valid.
                                firstServingPilot = item;
                                if (firstDefinedPilot != null)
                                {
                                    this.CheckIfUndefinedNeigborIsAlmostAsStrongAsServing(producerInput.UtcTime, scan.ScannedUarfcn, firstDefinedPilot, firstServingPilot);
                                }
                                break;

                            // A defined pilot is compared only if an undefined pilot came earlier,
                            // which means the undefined one is at least as strong. Example:
                            // undefined -10 dB against defined -14 dB gives 4, which is at least
                            // 3, so an event fires; against -12 dB it gives 2, so none fires.
                            case WcdmaScanCellType.Defined:
                                oneDefinedPilotHasBeenFound = true;
                                if (firstDefinedPilot != null)
                                {
                                    // The strongest undefined pilot is compared to each following defined pilot.
                                    this.CheckIfUndefinedNeighborIsStrongerThanDefinedNeighbor(producerInput.UtcTime, scan.ScannedUarfcn, firstDefinedPilot, item);
                                }
                                break;

                            case WcdmaScanCellType.Undefined:
                                // Only the first undefined pilot is kept, so later, weaker
                                // undefined pilots never replace it as the reference.
                                if (firstDefinedPilot == null)
                                {
                                    firstDefinedPilot = item;
                                }

                                // Called on every Undefined item, but it always passes the stored
                                // strongest undefined pilot. Example: serving -8 dB, undefined -10
                                // dB gives 2, which is at most 3, so an event fires; the cache
                                // then blocks repeats for that pair.
                                this.CheckIfUndefinedNeigborIsAlmostAsStrongAsServing(producerInput.UtcTime, scan.ScannedUarfcn, firstDefinedPilot, firstServingPilot);
                                break;
                        }
                    }

                    // Fires when the scan contained undefined pilots but no defined ones. The
                    // callee does nothing unless a serving pilot was also seen.
                    if (!oneDefinedPilotHasBeenFound
                        && firstDefinedPilot != null)
                    {
                        this.TriggerMissingNeighborOnlyUndefinedNeighborsFoundEvent(producerInput.UtcTime, scan.ScannedUarfcn, firstServingPilot, firstDefinedPilot);
                    }
                }
            }
        }

        /// <summary>
        /// Emits the only-undefined event for a serving and undefined pair. It needs valid
        /// scrambling codes, a valid UARFCN and a convertible AggregatedEcIo on the undefined
        /// pilot.
        /// </summary>
        private void TriggerMissingNeighborOnlyUndefinedNeighborsFoundEvent(UtcTime utcTime, Uarfcn uarfcn, WcdmaPilotScanDataItem servingPilot, WcdmaPilotScanDataItem strongestUndefinedNeighbor)
        {
            if (servingPilot != null)
            {
                ScramblingCode servingScramblingCode = servingPilot.ScramblingCode;
                ScramblingCode strongestUndefinedNeighborSc = strongestUndefinedNeighbor.ScramblingCode;

                double? strongestUndefinedCpich = strongestUndefinedNeighbor.AggregatedEcIo.ToDouble(Unit.Decibel);

                // The last clause lets the event through when the serving pilot has no cache entry
                // yet, or when this undefined pilot is not in its list.
                if (servingScramblingCode.IsValid
                    && strongestUndefinedNeighborSc.IsValid
                    && uarfcn.IsValid
                    && strongestUndefinedCpich.HasValue
                    && (!alreadyTriggeredOnlyUndefinedNeighborsFoundEvents.ContainsKey(servingPilot)
                    || !alreadyTriggeredOnlyUndefinedNeighborsFoundEvents[servingPilot].Contains(strongestUndefinedNeighbor)))
                {
                    // The list is created lazily, and the pair is recorded before Create so the
                    // same pair is skipped on later scans.
                    if (!alreadyTriggeredOnlyUndefinedNeighborsFoundEvents.ContainsKey(servingPilot))
                    {
                        alreadyTriggeredOnlyUndefinedNeighborsFoundEvents[servingPilot] = new List<WcdmaPilotScanDataItem>();
                    }

                    // Do not repeat event for the same best cell.
                    alreadyTriggeredOnlyUndefinedNeighborsFoundEvents[servingPilot].Add(strongestUndefinedNeighbor);

                    // OK, trigger event.
                    Create(utcTime, new MissingWcdmaNeighborInformation(MissingWcdmaNeighborType.OnlyUndefinedNeighborsFound, uarfcn, servingPilot, strongestUndefinedNeighbor)
                    );
                }
            }
        }

        /// <summary>
        /// The argument order is undefined, then serving, which is the reverse of the
        /// only-undefined method. A null serving pilot, as when no serving pilot preceded the
        /// undefined one, makes this a no-op.
        /// </summary>
        private void CheckIfUndefinedNeigborIsAlmostAsStrongAsServing(UtcTime utcTime, Uarfcn uarfcn, WcdmaPilotScanDataItem strongestUndefinedNeighbor, WcdmaPilotScanDataItem servingPilot)
        {
            if (servingPilot != null)
            {
                ScramblingCode servingScramblingCode = servingPilot.ScramblingCode;
                ScramblingCode strongestUndefinedNeighborScramblingCode = strongestUndefinedNeighbor.ScramblingCode;

                double? servingPilotCpich = servingPilot.AggregatedEcIo.ToDouble(Unit.Decibel);
                double? undefinedCellCpich = strongestUndefinedNeighbor.AggregatedEcIo.ToDouble(Unit.Decibel);

                // A null dB value from either pilot suppresses the event. The difference is
                // serving minus undefined, so an undefined pilot that is stronger than serving
                // yields a negative value and passes.
                if (servingScramblingCode.IsValid
                    && strongestUndefinedNeighborScramblingCode.IsValid
                    && servingPilotCpich.HasValue
                    && undefinedCellCpich.HasValue
                    && servingPilotCpich.Value - undefinedCellCpich.Value <= MissingNeighborMargin
                    && (!alreadyTriggeredUndefinedAlmostAsStrongAsServingEvents.ContainsKey(servingPilot)
                    || !alreadyTriggeredUndefinedAlmostAsStrongAsServingEvents[servingPilot].Contains(strongestUndefinedNeighbor)))
                {
                    if (!alreadyTriggeredUndefinedAlmostAsStrongAsServingEvents.ContainsKey(servingPilot))
                    {
                        alreadyTriggeredUndefinedAlmostAsStrongAsServingEvents[servingPilot] = new List<WcdmaPilotScanDataItem>();
                    }

                    // Do not repeat event for the same best cell.
                    alreadyTriggeredUndefinedAlmostAsStrongAsServingEvents[servingPilot].Add(strongestUndefinedNeighbor);

                    // OK, trigger event.
                    Create(utcTime, new MissingWcdmaNeighborInformation(MissingWcdmaNeighborType.UndefinedNeighborAlmostAsStrongAsServingCell, uarfcn, servingPilot, strongestUndefinedNeighbor)
                    );
                }
            }
        }

        /// <summary>
        /// Compares the strongest undefined pilot with one defined neighbor. The cache here is
        /// keyed by the defined neighbor, not by the serving pilot.
        /// </summary>
        private void CheckIfUndefinedNeighborIsStrongerThanDefinedNeighbor(UtcTime utcTime, Uarfcn uarfcn, WcdmaPilotScanDataItem strongestUndefinedNeighbor, WcdmaPilotScanDataItem definedNeighbor)
        {
            ScramblingCode definedNeighborScramblingCode = definedNeighbor.ScramblingCode;
            double? definedNeighborCpich = definedNeighbor.AggregatedEcIo.ToDouble(Unit.Decibel);
            ScramblingCode strongestUndefinedNeighborScramblingCode = strongestUndefinedNeighbor.ScramblingCode;
            double? undefinedNeighborCpich = strongestUndefinedNeighbor.AggregatedEcIo.ToDouble(Unit.Decibel);

            // The difference is undefined minus defined. An exact 3 dB lead passes because the
            // comparison is inclusive.
            if (definedNeighborScramblingCode.IsValid
                && definedNeighborCpich.HasValue
                && strongestUndefinedNeighborScramblingCode.IsValid
                && undefinedNeighborCpich.HasValue
                && undefinedNeighborCpich.Value - definedNeighborCpich.Value >= MissingNeighborMargin
                && (!alreadyTriggeredDefinedStrongerThanUndefinedEvents.ContainsKey(definedNeighbor)
                || !alreadyTriggeredDefinedStrongerThanUndefinedEvents[definedNeighbor].Contains(strongestUndefinedNeighbor)))
            {
                if (!alreadyTriggeredDefinedStrongerThanUndefinedEvents.ContainsKey(definedNeighbor))
                {
                    alreadyTriggeredDefinedStrongerThanUndefinedEvents[definedNeighbor] = new List<WcdmaPilotScanDataItem>();
                }

                // Do not repeat event for the same best cell.
                alreadyTriggeredDefinedStrongerThanUndefinedEvents[definedNeighbor].Add(strongestUndefinedNeighbor);

                // OK, trigger event.
                Create(utcTime,
                    new MissingWcdmaNeighborInformation(
                        MissingWcdmaNeighborType.UndefinedNeighborStrongerThanDefinedNeighbor, uarfcn, definedNeighbor, strongestUndefinedNeighbor));
            }
        }

        /// <summary>
        /// OrderByDescending is stable, so pilots with equal AggregatedEcIo keep their scan order.
        /// That order decides which one becomes the stored strongest undefined pilot.
        /// </summary>
        private static ReadOnlyCollection<WcdmaPilotScanDataItem> SortByAggregatedEcIo(ReadOnlyCollection<WcdmaPilotScanDataItem> unsorted)
        {
            return unsorted.OrderByDescending(item => item.AggregatedEcIo).ToList().AsReadOnly();
        }
    }
}
