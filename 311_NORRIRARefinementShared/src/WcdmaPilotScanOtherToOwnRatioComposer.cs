/*
 * Turns each WCDMA pilot scan into ratios, per scan entry, of the linear power left outside a
 * simulated active set to the power inside it. It does this for every pairing of a 0 to 10 dB
 * window below a reference pilot with a set limit of 1 to 4. An in-context scan gives up to 44
 * ratios per entry through AddValue, and a single CreateInformationElement call then finishes it.
 * An out-of-context scan or an equipment disconnect gives an out-of-context element instead. Reset
 * runs at the start of every scan, in context or not.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.WcdmaScanning;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;

    /// <summary>
    /// Computes, for each scan, the ratio of out-of-set to in-set pilot power for 11 power
    /// thresholds (0 to 10 dB) and active set limits of 1 to 4 pilots.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraCapture)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaPilotScanOtherToOwnRatioComposer :
        NORRIRA.InformationElement.WcdmaPilotScanOtherToOwnRatioComposer
    {
        /// <summary>
        /// Highest dB offset tried below the reference; offsets run from 0 to this value inclusive,
        /// giving 11 steps.
        /// </summary>
        private const int MaxPowerThreshold  = 10;
        /// <summary>
        /// Largest active set limit tried; limits run from 1 to this value inclusive.
        /// </summary>
        private const int MaxActiveSetSize = 4;

        /// <summary>
        /// Both receives are offered together, so a disconnect or a pilot scan, each matched by its
        /// identity, is handled whichever arrives.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<WcdmaPilotScan>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                    OnWcdmaPilotScan
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaPilotScanOtherToOwnRatioComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            Reset();

            if (ie.InContext)
            {
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    // Items are ranked by AggregatedEcIo, strongest first, and this order decides
                    // which pilots fill the set before the limit is reached.
                    List<WcdmaPilotScanDataItem> items =
                    (
                        from item in ie.Value[i].Items 
                        orderby item.AggregatedEcIo descending
                        select item
                    ).ToList();

                    if (items.Count > 0)
                    {
                        // The reference is the PeakEc, in dBm, of the item ranked first by
                        // AggregatedEcIo. An entry with no items, or with no value here, adds
                        // nothing but keeps its index.
                        double? peakEcIo = items[0].PeakEc.ToDouble(Unit.Dbm);
                        if (peakEcIo.HasValue)
                        {
                            for (int j = 0; j <= MaxPowerThreshold; j++)
                            {
                                for (int maxSize = 1; maxSize <= MaxActiveSetSize; maxSize++)
                                {
                                    // Converts the dBm threshold to linear power: with a -80 dBm
                                    // reference and j = 3, the trigger is 10^(-8.3), about 5.0e-9.
                                    double trigger = Math.Pow(10, (peakEcIo.Value - j) / 10);

                                    double source = 0.0;
                                    double target = 0.0;
                                    int activeSetSize = 0;

                                    for (int k = 0; k < items.Count; k++)
                                    {
                                        double? ecIo = items[k].PeakEc.ToDouble(Unit.Dbm);
                                        // Items without a PeakEc value are left out of both sums.
                                        if (ecIo.HasValue)
                                        {
                                            double remove = Math.Pow(10, ecIo.Value / 10);
                                            // The first item always joins, because its power
                                            // equals the reference and so meets every trigger;
                                            // source therefore never ends at zero. Once maxSize
                                            // items have joined, every later item counts toward
                                            // target even if it is above the trigger. Example:
                                            // -80, -82 and -90 dBm with j = 3 and maxSize 4 put
                                            // -80 and -82 in the set and -90 outside.
                                            if (activeSetSize < maxSize && remove >= trigger)
                                            {
                                                source += remove;
                                                activeSetSize++;
                                            }
                                            else
                                            {
                                                target += remove;
                                            }
                                        }
                                    }

                                    // Passes the out-of-set linear sum over the in-set linear sum.
                                    // Coordinates are scan index, set limit and threshold.
                                    AddValue(i, maxSize, j, target/source);
                                }
                            }
                        }
                    }
                }
                // Runs after every entry has been handled, so one element carries all ratios;
                // skipped entries just have no values in it.
                CreateInformationElement(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect ends the context, so an out-of-context element is emitted at its time.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
