/*
 * Reports strongly scanned GSM frequencies that the current neighbor list lacks. The latest ARFCN,
 * BSIC and signal strength scan elements are cached as they arrive, and each one replaces the
 * previous one. When a NeighborSIArfcn element arrives, the code picks up to six of the strongest
 * scan entries. It creates an event with ARFCN, BSIC and strength for each entry whose ARFCN is
 * not among the neighbors. The three scan lists are read by the same index, so they must describe
 * the same entries in the same order, and scans must arrive before the neighbor list to be checked
 * against it.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Scanning;

    /// <summary>
    /// Generates a event if a strongly scanned frequency is not a neighbor
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.NeighborSIArfcn)]
    [ComposerDependency(InformationElementIdentity.GsmScannedArfcn)]
    [ComposerDependency(InformationElementIdentity.GsmScannedBsic)]
    [ComposerDependency(InformationElementIdentity.GsmScannedSignalStrength)]
    public sealed class MissingGsmNeighborComposer : global::NORRIRA.InformationElement.MissingGsmNeighborComposer
    {
        /// <summary>
        /// Upper bound on how many scan entries are compared with the neighbor list for each
        /// NeighborSIArfcn element.
        /// </summary>
        private const int NumberOfStrongestSignalStrength = 6;
        /// <summary>
        /// Each of these three fields holds only the most recent element of its type and is never
        /// cleared, so a later neighbor list is checked against old scans until new ones arrive.
        /// </summary>
        private NORRIRA.InformationElement.GsmScannedArfcn latestGsmScannedArfcn;
        private NORRIRA.InformationElement.GsmScannedBsic latestGsmScannedBsic;
        private NORRIRA.InformationElement.GsmScannedSignalStrength latestGsmScannedSignalStrength;

        /// <summary>
        /// The OnActivate() override defines the Composition logic
        /// </summary>
        /// <returns> the composition task </returns>
        protected override IComposerTask OnActivate()
        {
            // Only the neighbor list triggers work; the three scan handlers just store their
            // element.
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmScannedArfcn>(ie => ie.IsInformationElement(InformationElementIdentity.GsmScannedArfcn), ie => { latestGsmScannedArfcn = ie; }),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmScannedBsic>(ie => ie.IsInformationElement(InformationElementIdentity.GsmScannedBsic), ie => { latestGsmScannedBsic = ie; }),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmScannedSignalStrength>(ie => ie.IsInformationElement(InformationElementIdentity.GsmScannedSignalStrength), ie => { latestGsmScannedSignalStrength = ie; }),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.NeighborSIArfcn>(ie => ie.IsInformationElement(InformationElementIdentity.NeighborSIArfcn), OnNeighborSiArfcn));
        }

        /// <summary>
        /// The OnCreateDefault() override defines the Default instance creation pattern
        /// </summary>
        /// <returns> the default instance</returns>
        protected override IComposer OnCreateDefault()
        {
            return new MissingGsmNeighborComposer();
        }

        private void OnNeighborSiArfcn(NORRIRA.InformationElement.NeighborSIArfcn ie)
        {
            // Nothing happens unless the neighbor list and all three cached scans pass the
            // IsNotNullAndInContext check.
            if (this.IsNotNullAndInContext(ie))
            {
                if (this.IsNotNullAndInContext(this.latestGsmScannedArfcn))
                {
                    if (this.IsNotNullAndInContext(this.latestGsmScannedBsic))
                    {
                        if (this.IsNotNullAndInContext(this.latestGsmScannedSignalStrength))
                        {
                            var strongFreq = SortSignalStrength(this.latestGsmScannedSignalStrength);
                            // Indices come in descending strength order, so events are created
                            // strongest first. Every arrival repeats the check, so a frequency
                            // that is still missing raises another event each time.
                            foreach (var i in strongFreq)
                            {
                                if (!ie.Value.Neighbors.Contains(this.latestGsmScannedArfcn.Value[i]))
                                {
                                    base.Create(
                                        ie.UtcTime,
                                        new MissingGsmNeighborInformation(this.latestGsmScannedArfcn.Value[i], this.latestGsmScannedBsic.Value[i], this.latestGsmScannedSignalStrength.Value[i]));
                                }
                            }
                        }
                    }
                }
            }
        }

        private static IEnumerable<int> SortSignalStrength(NORRIRA.InformationElement.GsmScannedSignalStrength scannedSignalStrength)
        {
            // Keyed by scan index, so no key is duplicated; a strength that cannot be converted is
            // stored as null.
            var dic = new Dictionary<int, double?>();
            for (int i = 0; i < scannedSignalStrength.Value.Count; i++)
            {
                dic.Add(i, scannedSignalStrength.Value[i].ToDouble(Unit.DecibelMilliWatt));
            }

            // Nulls compare below any number and so end up last, and equal strengths keep their
            // scan order because the sort is stable.
            dic = dic.OrderByDescending(x => x.Value).ToDictionary(x => x.Key, x => x.Value);
            var key = new List<int>(dic.Keys.ToList());

            // keeps only the strongest entries
            while (key.Count > NumberOfStrongestSignalStrength)
            {
                // Example: eight entries give i = 2 and hits = 6, so RemoveRange(6, 2) drops the
                // two weakest and leaves six. One pass always suffices, and with six or fewer
                // entries the loop never runs.
                var i = Math.Max(0, key.Count - NumberOfStrongestSignalStrength);
                var hits = key.Count - i;
                key.RemoveRange(hits, i);
            }

            // An empty scan gives an empty list, so no events are created.
            return key;
        }
    }
}
