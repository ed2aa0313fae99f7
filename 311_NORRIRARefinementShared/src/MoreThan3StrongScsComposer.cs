/*
 * Raises a MoreThan3StrongScs event for a scanned WCDMA UARFCN when its active-set-size value
 * exceeds 3, and reports each pair of UARFCN and best scrambling code only once. OnActivate routes
 * five scan elements to handlers that store the latest of each and set timeToEvaluate. After the
 * input is processed, OnFinalCompose2 consumes that flag. It requires all five elements to be
 * present and in context, and the first best aggregated Ec to be valid and above -100 dB. It then
 * walks the scanned UARFCNs. ShouldCreateEvent pairs each UARFCN with its best scrambling code and
 * keeps a list of reported pairs. That list is cleared when a best-UARFCN element arrives null or
 * out of context.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
	using InformationElement = NORRIRA.InformationElement;

	/// <summary>
	/// Composer for MoreThan3StrongScsEvent
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Refinement)]
	[ComposerDependency(InformationElementIdentity.WcdmaPilotScanPossibleActiveSetSize)]
    [ComposerDependency(InformationElementIdentity.WcdmaScannedBestAggregatedEc)]
    [ComposerDependency(InformationElementIdentity.WcdmaScannedUarfcn)]
    [ComposerDependency(InformationElementIdentity.WcdmaScannedBestScramblingCode)]
    [ComposerDependency(InformationElementIdentity.WcdmaScannedBestUarfcn)]
	[ComposerDependency(MessageIdentity.MoreThan3StrongScs)]
    public sealed class MoreThan3StrongScsComposer : InformationElement.MoreThan3StrongScsComposer
	{
		/// <summary>
		/// Latest copy of each of the five input elements; each starts null and is replaced whole
		/// by its handler.
		/// </summary>
		private InformationElement.WcdmaPilotScanPossibleActiveSetSize latestWcdmaPilotScanPossibleActiveSetSize;
		private InformationElement.WcdmaScannedBestAggregatedEc latestWcdmaScannedBestAggregatedEc;
		private InformationElement.WcdmaScannedUarfcn latestWcdmaScannedUarfcn;
        private InformationElement.WcdmaScannedBestScramblingCode latestWcdmaScannedBestScramblingCode;
        private InformationElement.WcdmaScannedBestUarfcn latestWcdmaScannedBestUarfcn;
        /// <summary>
        /// Set by every handler and cleared when evaluation starts, so OnFinalCompose2 does work
        /// only after at least one of the five elements has arrived since the last evaluation.
        /// </summary>
        private bool timeToEvaluate;
        /// <summary>
        /// Pairs already reported. Tuple compares by component values, so Contains finds an equal
        /// pair even when it is a different instance. The list grows until OnWcdmaScannedBestUarfcn
        /// clears it.
        /// </summary>
        private readonly List<Tuple<Uarfcn, short>> reportedUarfcnSc;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MoreThan3StrongScsComposer()
        {
            reportedUarfcnSc = new List<Tuple<Uarfcn, short>>();
        }
        /// <returns>The input test for this composer.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<InformationElement.WcdmaPilotScanPossibleActiveSetSize>(
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScanPossibleActiveSetSize),
                    OnWcdmaPilotScanPossibleActiveSetSize),
                ComposerTaskBuilder.Receive<InformationElement.WcdmaScannedBestAggregatedEc>(
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaScannedBestAggregatedEc),
                    OnWcdmaScannedBestAggregatedEc),
                ComposerTaskBuilder.Receive<InformationElement.WcdmaScannedUarfcn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaScannedUarfcn),
                    OnWcdmaScannedUarfcn),
                ComposerTaskBuilder.Receive<InformationElement.WcdmaScannedBestScramblingCode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaScannedBestScramblingCode),
                    OnWcdmaScannedBestScramblingCode),
                ComposerTaskBuilder.Receive<InformationElement.WcdmaScannedBestUarfcn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaScannedBestUarfcn),
                    OnWcdmaScannedBestUarfcn));
        }
        /// <summary>
        /// Executed after the Compop has been processed.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.timeToEvaluate)
            {
                // Cleared before the checks, so an evaluation that returns early is not retried
                // until another element arrives.
                this.timeToEvaluate = false;            
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaPilotScanPossibleActiveSetSize) &&
                    NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaScannedBestAggregatedEc) &&
                    NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaScannedUarfcn) &&
                    NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaScannedBestScramblingCode) &&
                    NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaScannedBestUarfcn))
                {
                    // Only the first entry of the best aggregated Ec is used, and an empty list
                    // ends the evaluation.
                    if (!this.latestWcdmaScannedBestAggregatedEc.Value.Any())
                    {
                        return;
                    }
                    var bestEc = this.latestWcdmaScannedBestAggregatedEc.Value.First();
                    if (bestEc == null || bestEc.IsValid == false)
                    {
                        return;
                    }
                    var ecIo = bestEc.ToDouble(Unit.Decibel);
                    // The negated comparison also ends the evaluation when the value is NaN; for
                    // example, -95 dB passes and -100 dB does not.
                    if (!(ecIo > -100.0)) return;
                    // index tracks the position of uarfcn in the scanned list. It starts at the
                    // dimension's minimum index and advances once per UARFCN, whether or not an
                    // event is raised.
                    var index = InformationElementDimensionIdentity.WcdmaUarfcn.MinIndex();
                    foreach (var uarfcn in this.latestWcdmaScannedUarfcn.Value)
                    {
                        // Reads the active-set-size value at the key for coordinate (index, 3); a
                        // null result is skipped.
                        var ecNoLevel = this.latestWcdmaPilotScanPossibleActiveSetSize.ToInt32(
                            InformationElement.WcdmaPilotScanPossibleActiveSetSizeDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(index, 3));
                        if (ecNoLevel != null && ecNoLevel > 3)
                        {
                            // Both conditions must hold: an active-set-size value above 3 and a
                            // pair not yet reported. The event carries the producer input's time.
                            if (ShouldCreateEvent(uarfcn))
                                Create(producerInput.UtcTime, uarfcn);
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Required by the idle pattern.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance with no stored elements and an empty reported list.
            return new MoreThan3StrongScsComposer();
        }

        private Boolean ShouldCreateEvent(Uarfcn uarfcn)
        {
            Int16 psc;
            // Example: best UARFCNs are [10700, 10563] with codes [12, 48]. For 10563 the match is
            // at i = 1, giving the pair (10563, 48), which is added and returns true. A later
            // evaluation that finds the same pair returns false.
            for (var i = 0; i < this.latestWcdmaScannedBestUarfcn.Value.Count; i++)
            {
                if (this.latestWcdmaScannedBestUarfcn.Value[i] == uarfcn)
                {
                    // A match whose position has no scrambling code is skipped, and the search
                    // goes on to later matches.
                    if (i >= this.latestWcdmaScannedBestScramblingCode.Value.Count) continue;
                    psc = this.latestWcdmaScannedBestScramblingCode.Value[i];
                    var newEntity = new Tuple<Uarfcn, Int16>(uarfcn, psc);
                    if (reportedUarfcnSc.Contains(newEntity))
                    {
                       return false;
                    }
                    reportedUarfcnSc.Add(newEntity);
                    return true;
                }
            }
            // A UARFCN absent from the best-UARFCN list never raises an event.
            return false;
        }
        /// <summary>
        /// Each of the five handlers only stores its element and flags an evaluation; the work
        /// happens in OnFinalCompose2.
        /// </summary>
        private void OnWcdmaPilotScanPossibleActiveSetSize(InformationElement.WcdmaPilotScanPossibleActiveSetSize ie)
        {
            this.latestWcdmaPilotScanPossibleActiveSetSize = ie;
            this.timeToEvaluate = true;
        }

        private void OnWcdmaScannedBestAggregatedEc(InformationElement.WcdmaScannedBestAggregatedEc ie)
        {
            this.latestWcdmaScannedBestAggregatedEc = ie;
            this.timeToEvaluate = true;
        }

        private void OnWcdmaScannedUarfcn(InformationElement.WcdmaScannedUarfcn ie)
        {
            this.latestWcdmaScannedUarfcn = ie;
            this.timeToEvaluate = true;
        }

        private void OnWcdmaScannedBestScramblingCode(InformationElement.WcdmaScannedBestScramblingCode ie)
        {
            this.latestWcdmaScannedBestScramblingCode = ie;
            this.timeToEvaluate = true;
        }
        private void OnWcdmaScannedBestUarfcn(InformationElement.WcdmaScannedBestUarfcn ie)
        {
            this.latestWcdmaScannedBestUarfcn = ie;
            this.timeToEvaluate = true;
            // The element is stored even when null or out of context, so the next evaluation fails
            // its context check. Clearing the list here lets previously reported pairs raise
            // events again in later evaluations.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) {
                if (this.reportedUarfcnSc != null)
                {
                    this.reportedUarfcnSc.Clear();
                }
            }
        }
    }
}
