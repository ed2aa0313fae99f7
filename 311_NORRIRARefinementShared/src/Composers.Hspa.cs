/*
 * Turns per-index transport block counts into minimum, maximum, median and average transport block
 * sizes for each carrier and stream, and publishes them through the base class's Create methods.
 * The Choice task sends each incoming element to a handler. Session type and size-by-index
 * elements are only cached in fields. Current and accumulated distribution elements are decoded by
 * CalculateTotalMetrics, which uses the cached size table, and the cached session type then picks
 * the MIMO, dual-carrier or single-carrier output path. A distribution only yields values once an
 * in-context size table has arrived; otherwise, and on equipment disconnect, out-of-context
 * results are created instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared.Hspa.Utility;

    /// <summary>
    /// Composer for High Speed Packet Access (HSPA) transport block size sampling.
    /// </summary>
    [ComposerDependency((InformationElementIdentity)102412)]
    [ComposerDependency((InformationElementIdentity)102481)]
    [ComposerDependency((InformationElementIdentity)102406)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency((InformationElementIdentity)102482)]
    public abstract class HspaTransportBlockSizeMetricsComposer : NORRIRA.InformationElement.HspaTransportBlockSizeMetricsComposer
    {
        /// <summary>
        /// Most recent session type. It is stored as received, and validity is checked only when
        /// IsMimoConfigured or IsDualCarrierConfigured read it. Until a valid one arrives, both
        /// return false, so distributions take the single-carrier non-MIMO path.
        /// </summary>
        private HspaSessionType latestHspaSessionType;

        /// <summary>
        /// Most recent size table, used to map the index component of each distribution key to a
        /// block size. Both distribution handlers need it to be non-null and in context. Nothing
        /// here clears it, so a later disconnect does not reset it.
        /// </summary>
        private HspaTransportBlockSizeByIndex latestHspaTransportBlockSizeByIndex;

        /// <summary>
        /// Gets builds the tree of composer tasks, including any sub-composers, that implement this composer.
        /// </summary>
        /// <value>
        /// The high level composer task tree built from the sub-task trees of the sub-composers it depends upon.
        /// </value>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive checks the element identity as well as the CLR type, so only the
                // five identities listed in the class attributes reach a handler. Every other
                // element is ignored by this task.
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<HspaSessionType>(
                            ie => ie.IsInformationElement((InformationElementIdentity)102406),
                            this.OnHspaSessionType),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            this.OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<HspaTransportBlockSizeDistributionByIndexCurrent>(
                            ie => ie.IsInformationElement((InformationElementIdentity)102482),
                            this.OnHspaTransportBlockSizeDistributionByIndexCurrent),
                        ComposerTaskBuilder.Receive<HspaTransportBlockSizeDistributionByIndexAccumulated>(
                            ie => ie.IsInformationElement((InformationElementIdentity)102481),
                            this.OnHspaTransportBlockSizeDistributionByIndexAccumulated),
                        ComposerTaskBuilder.Receive<HspaTransportBlockSizeByIndex>(
                            ie => ie.IsInformationElement((InformationElementIdentity)102412),
                            this.OnHspaTransportBlockSizeByIndex));
            }
        }

        /// <summary>
        /// Replaced on every arrival, even by an invalid element, which then makes both
        /// configuration checks return false.
        /// </summary>
        private void OnHspaSessionType(HspaSessionType ie)
        {
            latestHspaSessionType = ie;
        }

        /// <summary>
        /// Stored even when out of context. The distribution handlers check InContext when they use
        /// it, so a later out-of-context table stops value creation until an in-context one
        /// replaces it.
        /// </summary>
        private void OnHspaTransportBlockSizeByIndex(HspaTransportBlockSizeByIndex ie)
        {
            this.latestHspaTransportBlockSizeByIndex = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Results are marked out of context at the disconnect time straight away, rather than
            // waiting for the next distribution element.
            this.CreateAllOutOfContext(ie.UtcTime);
        }

        private void OnHspaTransportBlockSizeDistributionByIndexCurrent(HspaTransportBlockSizeDistributionByIndexCurrent ie)
        {
            // Both the distribution and the cached size table must be in context. If either fails,
            // every current output is marked out of context instead.
            if (ie.InContext &&
                InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSizeByIndex))
            {
                TotalTbsMetrics totals =
                    CalculateTotalMetrics(ie, HspaTransportBlockSizeDistributionByIndexCurrentDescriptor.Instance);

                // Carrier numbers from the key are used directly as list indexes, so carrier 1
                // sits at index 1. A Count of at least 2 proves index 1 exists. If no key named
                // carrier 1, this is null and the later checks skip output.
                StreamTbsMetrics primaryMetricsByStream =
                    totals.MetricsPerCarrier.Count >= 2 ? totals.MetricsPerCarrier[1] : null;

                StreamTbsMetrics secondaryMetricsByStream =
                    totals.MetricsPerCarrier.Count >= 3 ? totals.MetricsPerCarrier[2] : null;

                // Same bounds pattern as ExtractStreamMetrics, done inline: stream 1 exists only
                // if MetricsPerStream.Count is at least 2.
                TbsMetrics primaryStream1Metrics =
                    primaryMetricsByStream != null && primaryMetricsByStream.MetricsPerStream.Count >= 2
                        ? primaryMetricsByStream.MetricsPerStream[1]
                        : null;

                TbsMetrics primaryStream2Metrics =
                    primaryMetricsByStream != null && primaryMetricsByStream.MetricsPerStream.Count >= 3
                        ? primaryMetricsByStream.MetricsPerStream[2]
                        : null;

                TbsMetrics secondaryStream1Metrics =
                    secondaryMetricsByStream != null && secondaryMetricsByStream.MetricsPerStream.Count >= 2
                        ? secondaryMetricsByStream.MetricsPerStream[1]
                        : null;

                // MIMO is tested first and uses both streams of the primary carrier only. The
                // secondary carrier's metrics are computed but not used on this path.
                if (this.IsMimoConfigured())
                {
                    this.CreateCurrentForSingleCarrierMimo(
                        ie.UtcTime,
                        primaryStream1Metrics,
                        primaryStream2Metrics);
                }
                else
                {
                    if (this.IsDualCarrierConfigured())
                    {
                        this.CreateCurrentForDualCarrier(
                            ie.UtcTime,
                            primaryStream1Metrics,
                            secondaryStream1Metrics);
                    }
                    else
                    {
                        // CreateCurrentForSingleCarrierNonMimo repeats this null check, so the two
                        // guards agree. When stream 1 is missing, nothing is created for this
                        // element.
                        if (primaryStream1Metrics != null)
                        {
                            this.CreateCurrentForSingleCarrierNonMimo(
                                ie.UtcTime,
                                primaryStream1Metrics);
                        }
                    }
                }
            }
            else
            {
                // Only the current outputs are marked out of context here, whereas the accumulated
                // handler calls CreateAllOutOfContext.
                this.CreateAllCurrentOutOfContext(ie.UtcTime);
            }
        }

        private void CreateCurrentForSingleCarrierMimo(
            UtcTime utcTime,
            TbsMetrics primaryStream1Metrics,
            TbsMetrics primaryStream2Metrics)
        {
            // If either stream is missing, this element creates nothing at all: neither values nor
            // out-of-context results.
            if (primaryStream1Metrics != null && primaryStream2Metrics != null)
            {
                // Every list handed to the base class is ordered stream 1, then stream 2. Entries
                // may be null when a stream had no usable samples.
                List<int?> minTbsList = new List<int?>();

                minTbsList.Add(primaryStream1Metrics.MinTbs);
                minTbsList.Add(primaryStream2Metrics.MinTbs);

                this.CreateMinCurrentSingleCarrierMimo(
                    utcTime,
                    minTbsList);

                List<int?> maxTbsList = new List<int?>();
                maxTbsList.Add(primaryStream1Metrics.MaxTbs);
                maxTbsList.Add(primaryStream2Metrics.MaxTbs);
                this.CreateMaxCurrentSingleCarrierMimo(
                    utcTime,
                    maxTbsList);

                List<int?> medianTbsList = new List<int?>();
                medianTbsList.Add(primaryStream1Metrics.MedianTbs);
                medianTbsList.Add(primaryStream2Metrics.MedianTbs);
                this.CreateMedianCurrentSingleCarrierMimo(
                    utcTime,
                    medianTbsList);

                List<double?> averageTbsList = new List<double?>();
                averageTbsList.Add(primaryStream1Metrics.AverageTbs);
                averageTbsList.Add(primaryStream2Metrics.AverageTbs);
                this.CreateAverageCurrentSingleCarrierMimo(
                    utcTime,
                    averageTbsList);
            }
        }

        private void CreateCurrentForDualCarrier(
            UtcTime utcTime,
            TbsMetrics primaryStream1Metrics,
            TbsMetrics secondaryStream1Metrics)
        {
            // Both carriers need stream 1 metrics. Each list is ordered primary carrier, then
            // secondary carrier.
            if (primaryStream1Metrics != null && secondaryStream1Metrics != null)
            {
                List<int?> minTbsList = new List<int?>();
                minTbsList.Add(primaryStream1Metrics.MinTbs);
                minTbsList.Add(secondaryStream1Metrics.MinTbs);

                this.CreateMinCurrentMultiCarrierNonMimo(
                    utcTime,
                    minTbsList);

                List<int?> maxTbsList = new List<int?>();
                maxTbsList.Add(primaryStream1Metrics.MaxTbs);
                maxTbsList.Add(secondaryStream1Metrics.MaxTbs);
                this.CreateMaxCurrentMultiCarrierNonMimo(
                    utcTime,
                    maxTbsList);

                List<int?> medianTbsList = new List<int?>();
                medianTbsList.Add(primaryStream1Metrics.MedianTbs);
                medianTbsList.Add(secondaryStream1Metrics.MedianTbs);
                this.CreateMedianCurrentMultiCarrierNonMimo(
                    utcTime,
                    medianTbsList);

                List<double?> averageTbsList = new List<double?>();
                averageTbsList.Add(primaryStream1Metrics.AverageTbs);
                averageTbsList.Add(secondaryStream1Metrics.AverageTbs);
                this.CreateAverageCurrentMultiCarrierNonMimo(
                    utcTime,
                    averageTbsList);
            }
        }

        private void CreateCurrentForSingleCarrierNonMimo(
            UtcTime utcTime,
            TbsMetrics primaryStream1Metrics)
        {
            // Passes single nullable values instead of lists, since only one carrier and stream
            // apply.
            if (primaryStream1Metrics != null)
            {
                this.CreateMinCurrentSingleCarrierNonMimo(
                    utcTime,
                    primaryStream1Metrics.MinTbs);

                this.CreateMaxCurrentSingleCarrierNonMimo(
                    utcTime,
                    primaryStream1Metrics.MaxTbs);

                this.CreateMedianCurrentSingleCarrierNonMimo(
                    utcTime,
                    primaryStream1Metrics.MedianTbs);

                this.CreateAverageCurrentSingleCarrierNonMimo(
                    utcTime,
                    primaryStream1Metrics.AverageTbs);
            }
        }

        private void OnHspaTransportBlockSizeDistributionByIndexAccumulated(HspaTransportBlockSizeDistributionByIndexAccumulated ie)
        {
            // Same gating as the current handler. On failure it calls CreateAllOutOfContext rather
            // than the current-only variant.
            if (ie.InContext &&
                InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSizeByIndex))
            {
                TotalTbsMetrics totals =
                    this.CalculateTotalMetrics(ie, HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.Instance);

                // The helpers below give the same results as the inline index checks in the
                // current handler: null when a carrier or stream was absent.
                StreamTbsMetrics primaryMetricsByStream = ExtractCarrierMetrics(totals, 1);
                StreamTbsMetrics secondaryMetricsByStream = ExtractCarrierMetrics(totals, 2);

                TbsMetrics primaryStream1Metrics = ExtractStreamMetrics(primaryMetricsByStream, 1);
                TbsMetrics primaryStream2Metrics = ExtractStreamMetrics(primaryMetricsByStream, 2);
                TbsMetrics secondaryStream1Metrics = ExtractStreamMetrics(secondaryMetricsByStream, 1);

                if (this.IsMimoConfigured())
                {
                    this.CreateAckumulatedForSingleCarrierMimo(
                        ie.UtcTime,
                        primaryStream1Metrics,
                        primaryStream2Metrics);
                }
                else
                {
                    if (this.IsDualCarrierConfigured())
                    {
                        this.CreateAckumulatedForDualCarrier(
                            ie.UtcTime,
                            primaryStream1Metrics,
                            secondaryStream1Metrics);
                    }
                    else
                    {
                        // There is no null check here, unlike the current handler;
                        // CreateAckumulatedForSingleCarrierNonMimo performs it itself.
                        this.CreateAckumulatedForSingleCarrierNonMimo(
                            ie.UtcTime,
                            primaryStream1Metrics);
                    }
                }
            }
            else
            {
                this.CreateAllOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Returns the entry at the carrier number itself, so index 0 is never chosen for carrier
        /// 1. For example, with Count 2 and oneBasedCarrier 2 the bound needs 3, so the result is
        /// null instead of an out-of-range exception.
        /// </summary>
        private static NORRIRA.Refinement.Shared.Hspa.Utility.StreamTbsMetrics ExtractCarrierMetrics(
            NORRIRA.Refinement.Shared.Hspa.Utility.TotalTbsMetrics totalMetrics,
            int oneBasedCarrier)
        {
            StreamTbsMetrics metricsByStreamResult =
                totalMetrics.MetricsPerCarrier.Count >= oneBasedCarrier + 1
                    ? totalMetrics.MetricsPerCarrier[oneBasedCarrier]
                    : null;
            return metricsByStreamResult;
        }

        /// <summary>
        /// Also accepts a null carrier, which happens when ExtractCarrierMetrics found none, and
        /// returns null in that case. The bound is stream number plus one, as with carriers.
        /// </summary>
        private static NORRIRA.Refinement.Shared.Hspa.Utility.TbsMetrics ExtractStreamMetrics(
            NORRIRA.Refinement.Shared.Hspa.Utility.StreamTbsMetrics carrierMetrics,
            int oneBasedStream)
        {
            TbsMetrics streamMetricsResult =
                carrierMetrics != null && carrierMetrics.MetricsPerStream.Count >= oneBasedStream + 1
                    ? carrierMetrics.MetricsPerStream[oneBasedStream]
                    : null;
            return streamMetricsResult;
        }

        private void CreateAckumulatedForSingleCarrierMimo(
            UtcTime utcTime,
            TbsMetrics primaryStream1Metrics,
            TbsMetrics primaryStream2Metrics)
        {
            // Both streams are required; if either is null, no accumulated MIMO values are created
            // for this element.
            if (primaryStream1Metrics != null && primaryStream2Metrics != null)
            {
                List<int?> minTbsList = new List<int?>();
                minTbsList.Add(primaryStream1Metrics.MinTbs);
                minTbsList.Add(primaryStream2Metrics.MinTbs);

                this.CreateMinAccumulatedSingleCarrierMimo(
                    utcTime,
                    minTbsList);

                List<int?> maxTbsList = new List<int?>();
                maxTbsList.Add(primaryStream1Metrics.MaxTbs);
                maxTbsList.Add(primaryStream2Metrics.MaxTbs);
                this.CreateMaxAccumulatedSingleCarrierMimo(
                    utcTime,
                    maxTbsList);

                List<int?> medianTbsList = new List<int?>();
                medianTbsList.Add(primaryStream1Metrics.MedianTbs);
                medianTbsList.Add(primaryStream2Metrics.MedianTbs);
                this.CreateMedianAccumulatedSingleCarrierMimo(
                    utcTime,
                    medianTbsList);

                List<double?> averageTbsList = new List<double?>();
                averageTbsList.Add(primaryStream1Metrics.AverageTbs);
                averageTbsList.Add(primaryStream2Metrics.AverageTbs);
                this.CreateAverageAccumulatedSingleCarrierMimo(
                    utcTime,
                    averageTbsList);
            }
        }

        private void CreateAckumulatedForDualCarrier(
            UtcTime utcTime,
            TbsMetrics primaryStream1Metrics,
            TbsMetrics secondaryStream1Metrics)
        {
            // Lists are ordered primary carrier, then secondary carrier. The
            // collection-initializer lists are built the same way as the Add-based ones.
            if (primaryStream1Metrics != null && secondaryStream1Metrics != null)
            {
                List<int?> minTbsList = new List<int?>();
                minTbsList.Add(primaryStream1Metrics.MinTbs);
                minTbsList.Add(secondaryStream1Metrics.MinTbs);
                this.CreateMinAccumulatedMultiCarrierNonMimo(
                    utcTime,
                    minTbsList);

                List<int?> maxTbsList = new List<int?> { primaryStream1Metrics.MaxTbs, secondaryStream1Metrics.MaxTbs };
                this.CreateMaxAccumulatedMultiCarrierNonMimo(
                    utcTime,
                    maxTbsList);

                List<int?> medianTbsList = new List<int?> { primaryStream1Metrics.MedianTbs, secondaryStream1Metrics.MedianTbs };
                this.CreateMedianAccumulatedMultiCarrierNonMimo(
                    utcTime,
                    medianTbsList);

                List<double?> averageTbsList = new List<double?>();
                averageTbsList.Add(primaryStream1Metrics.AverageTbs);
                averageTbsList.Add(secondaryStream1Metrics.AverageTbs);
                this.CreateAverageAccumulatedMultiCarrierNonMimo(
                    utcTime,
                    averageTbsList);
            }
        }

        private void CreateAckumulatedForSingleCarrierNonMimo(
            UtcTime utcTime,
            TbsMetrics primaryStream1Metrics)
        {
            // A missing stream 1 leaves this element without any accumulated output.
            if (primaryStream1Metrics != null)
            {
                this.CreateMinAccumulatedSingleCarrierNonMimo(
                    utcTime,
                    primaryStream1Metrics.MinTbs);

                this.CreateMaxAccumulatedSingleCarrierNonMimo(
                    utcTime,
                    primaryStream1Metrics.MaxTbs);

                this.CreateMedianAccumulatedSingleCarrierNonMimo(
                    utcTime,
                    primaryStream1Metrics.MedianTbs);

                this.CreateAverageAccumulatedSingleCarrierNonMimo(
                    utcTime,
                    primaryStream1Metrics.AverageTbs);
            }
        }

        private bool IsMimoConfigured()
        {
            // True only for a valid session type whose value is Mimo_DC_DL. A missing or invalid
            // element returns false.
            return (InformationElement.IsNotNullAndIsValid(latestHspaSessionType) &&
                    latestHspaSessionType.Value == HspaSessionTypeValue.Mimo_DC_DL);
        }

        private bool IsDualCarrierConfigured()
        {
            // True only for a valid Dual_Carrier_DL value. Because IsMimoConfigured is checked
            // first, the two cases never overlap in the handlers.
            return (InformationElement.IsNotNullAndIsValid(latestHspaSessionType) &&
                    latestHspaSessionType.Value == HspaSessionTypeValue.Dual_Carrier_DL);
        }

        /// <summary>
        /// Requires latestHspaTransportBlockSizeByIndex to be non-null, which both callers check
        /// first. Each possible key is split into three components, read in order as carrier,
        /// stream and size index. The carrier and stream lists are grown so that indexes up to
        /// those numbers exist, and the count at that key is added to the metrics for its carrier
        /// and stream. Statistics are computed only in a second pass, once every key has been
        /// added.
        /// </summary>
        private TotalTbsMetrics CalculateTotalMetrics(
            InformationElement ie,
            InformationElementDescriptor descriptor)
        {
            TotalTbsMetrics totals = new TotalTbsMetrics();

            foreach (int possible in ie.PossibleKeys)
            {
                int carrier = descriptor.CalculateKeyComponentFromMultidimensionalKey(possible, 0);
                int stream = descriptor.CalculateKeyComponentFromMultidimensionalKey(possible, 1);
                int tb = descriptor.CalculateKeyComponentFromMultidimensionalKey(possible, 2);

                // Growth happens before the value checks, so a carrier or stream seen only in keys
                // without values still gets a metrics entry, whose statistics then come from no
                // samples.
                totals.ExpandIfNeeded(carrier);
                totals.MetricsPerCarrier[carrier].ExpandIfNeeded(stream);

                TbsMetrics cellMetrics = totals.MetricsPerCarrier[carrier].MetricsPerStream[stream];
                // The size index component is looked up in the cached table to get the block size.
                // A null size or a null count skips this key's sample but keeps the expanded
                // entries.
                int? tbsIndex = latestHspaTransportBlockSizeByIndex.ToInt32(tb, Unit.bit);
                int? counts = ie.ToInt32(possible, Unit.bit);
                if (tbsIndex.HasValue && counts.HasValue)
                {
                    cellMetrics.UpdateWithNewTbs(tbsIndex.Value, counts.Value);
                }
            }

            // Statistics are calculated for every stream of every carrier, including entries
            // created only by expansion, after all samples have been added.
            foreach (StreamTbsMetrics carrier in totals.MetricsPerCarrier)
            {
                foreach (TbsMetrics stream in carrier.MetricsPerStream)
                {
                    stream.CalculateStatistics();
                }
            }

            return totals;
        }
    }
}
