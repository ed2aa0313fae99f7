/*
 * Builds two HSPA downlink throughput information elements from each input: a map keyed by
 * carrier, MIMO stream and HARQ process, and the summed total of those throughputs. Derived
 * composers call Create, which gets the map and the total from CreateDictionary in one pass and
 * then sends the map element before the total element, both with the same time stamp.
 * CreateOutOfContext sends value-less replacements, but for each element only when its last sent
 * value is non-null and in context. The coordinate ranges are read from the descriptor singleton
 * once, in the constructor, and only their minimums are used as starting coordinates.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Hspa.HarqProcessInformation;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.HspaPhysicalServedThroughputDownlinkPerHarqProcess)]
    [ComposesInformationElement(InformationElementIdentity.HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal)]
    public abstract class HspaPhysicalServedThroughputDownlinkPerHarqProcessComposer : Composer
    {
        /// <summary>
        /// Valid coordinate range of descriptor dimension 0; only Min is read, as the first carrier
        /// index visited.
        /// </summary>
        private readonly Range<int> carrierRange;
        /// <summary>
        /// Valid coordinate range of descriptor dimension 1; its Min is the coordinate given to the
        /// first stream of every carrier.
        /// </summary>
        private readonly Range<int> mimoStreamRange;
        /// <summary>
        /// Last per-process element sent; CreateOutOfContext checks it to decide whether a
        /// value-less element must be sent.
        /// </summary>
        private HspaPhysicalServedThroughputDownlinkPerHarqProcess latestHspaPhysicalServedThroughputDownlinkPerHarqProcess;
        private HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal latestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal;

        protected void Create(NORRIRA.DataModel.UtcTime utcTime, HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput value)
        {
            Throughput totalThroughput;
            // The total is produced in the same pass as the map, so both elements describe exactly
            // the same input.
            Dictionary<int, Throughput> hspaPhysicalServedThroughputs = this.CreateDictionary(value, out totalThroughput);
            this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcess = new HspaPhysicalServedThroughputDownlinkPerHarqProcess(utcTime, this.ProviderInstanceIdentity, hspaPhysicalServedThroughputs);
            this.Send(this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcess);

            // Sent after the map element; when no stream contributes a value the total is 0.
            this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal = new HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal(utcTime, this.ProviderInstanceIdentity, totalThroughput);
            this.Send(this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal);
        }

        /// <summary>
        /// Each element is checked independently, so one can be replaced while the other, already
        /// null or out of context, is left as it is.
        /// </summary>
        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcess))
            {
                this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcess = new HspaPhysicalServedThroughputDownlinkPerHarqProcess(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcess);
            }

            if (InformationElement.IsNotNullAndInContext(this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal))
            {
                this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal = new HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal);
            }
        }

        protected HspaPhysicalServedThroughputDownlinkPerHarqProcess LatestHspaPhysicalServedThroughputDownlinkPerHarqProcess
        {
            get
            {
                return this.latestHspaPhysicalServedThroughputDownlinkPerHarqProcess;
            }

            private set
            {
                this.latestHspaPhysicalServedThroughputDownlinkPerHarqProcess = value;
            }
        }

        protected HspaPhysicalServedThroughputDownlinkPerHarqProcessTotal LatestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal
        {
            get
            {
                return this.latestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal;
            }

            private set
            {
                this.latestHspaPhysicalServedThroughputDownlinkPerHarqProcessTotal = value;
            }
        }

        /// <summary>
        /// Visits carriers from carrierRange.Min up to the last entry of CarrierData and skips
        /// invalid carriers and invalid streams. Each HARQ process throughput that converts to
        /// multi-bits per second is stored under a key built from carrier, stream and process id
        /// and is added to the total. Throughputs that do not convert are left out of both the map
        /// and the total.
        /// </summary>
        private Dictionary<int, Throughput> CreateDictionary(HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput value, out Throughput totalThroughput)
        {
            Dictionary<int, Throughput> hspaPhysicalServedThroughputs = new Dictionary<int, Throughput>();
            double totalThroughputInMultiUnits = 0.0;
            for (int c = this.carrierRange.Min; c < value.CarrierData.Count; ++c)
            {
                CarrierInfo carrierInfo = value.CarrierData[c];
                if (carrierInfo.Valid)
                {
                    // The stream coordinate restarts at mimoStreamRange.Min for each carrier and
                    // advances for every stream, valid or not; with Min 0, the third stream gets m
                    // = 2 even when the second stream is invalid.
                    int m = this.mimoStreamRange.Min;
                    foreach (StreamInfo streamInfo in carrierInfo.StreamData)
                    {
                        if (streamInfo.Valid)
                        {
                            foreach (int processId in streamInfo.HarqProcessIdsWithThroughput)
                            {
                                Throughput throughput = streamInfo.GetServedThroughputPerHarqProcess(processId);
                                double? physicalServedThroughputInMultiUnits = throughput.ToDouble(Unit.MultiBitsPerSecond);
                                if (physicalServedThroughputInMultiUnits.HasValue)
                                {
                                    int key = HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(c, m, processId);
                                    // Indexer assignment means a repeated key replaces the earlier
                                    // entry instead of throwing, while its value is still added to
                                    // the total.
                                    hspaPhysicalServedThroughputs[key] = throughput;
                                    totalThroughputInMultiUnits += physicalServedThroughputInMultiUnits.Value;
                                }
                            }
                        }

                        ++m;
                    }
                }
            }

            // The sum is wrapped back into a Throughput in the same unit it was summed in.
            totalThroughput = new Throughput(totalThroughputInMultiUnits, Unit.MultiBitsPerSecond);

            return hspaPhysicalServedThroughputs;
        }

        /// <summary>
        /// Dimension 0 and dimension 1 ranges are read from the descriptor singleton here and
        /// reused by every CreateDictionary call.
        /// </summary>
        protected HspaPhysicalServedThroughputDownlinkPerHarqProcessComposer()
        {
            this.carrierRange = HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor.Instance.GetValidDimensionCoordinateRange(0);
            this.mimoStreamRange = HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor.Instance.GetValidDimensionCoordinateRange(1);
        }
    }
}
