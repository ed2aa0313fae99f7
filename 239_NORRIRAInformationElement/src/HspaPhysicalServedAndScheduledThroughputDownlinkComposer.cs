/*
 * Builds the scheduled and served HSPA downlink physical throughput elements, each as a
 * per-carrier, per-stream map plus a total in Mbit/s. CreateScheduled and CreateServed share
 * CreateDictionary and differ only in which element types they build and store. The constructor
 * reads the valid carrier and stream coordinate ranges once from the served descriptor, and
 * CreateDictionary starts its counters at their minimums. Each Create method records its two
 * elements in Latest properties, which the matching out-of-context method later reads to decide
 * whether to send replacements.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(WcdmaInformationElementIdentities.Hspa.PhysicalScheduledThroughputDownlink)]
    [ComposesInformationElement(WcdmaInformationElementIdentities.Hspa.PhysicalScheduledThroughputDownlinkTotal)]
    [ComposesInformationElement(WcdmaInformationElementIdentities.Hspa.PhysicalServedThroughputDownlink)]
    [ComposesInformationElement(WcdmaInformationElementIdentities.Hspa.PhysicalServedThroughputDownlinkTotal)]
    public abstract class HspaPhysicalServedAndScheduledThroughputDownlinkComposer : Composer
    {
        /// <summary>
        /// The map and the total are built in one pass; the map element is then stored and sent
        /// before the total, and both carry the same time.
        /// </summary>
        protected void CreateScheduled(UtcTime utcTime, Hspa.PhysicalThroughputInformation.HspaPhysicalThroughputComposerInput value)
        {
            var dict = CreateDictionary(value, out Throughput totalThroughput);
            LatestHspaPhysicalScheduledThroughputDownlink = new HspaPhysicalScheduledThroughputDownlink(utcTime, ProviderInstanceIdentity, dict);
            Send(LatestHspaPhysicalScheduledThroughputDownlink);
            LatestHspaPhysicalScheduledThroughputDownlinkTotal = new HspaPhysicalScheduledThroughputDownlinkTotal(utcTime, ProviderInstanceIdentity, totalThroughput);
            Send(LatestHspaPhysicalScheduledThroughputDownlinkTotal);
        }

        /// <summary>
        /// Same steps as CreateScheduled, but stores and sends the served elements, so scheduled
        /// and served state are kept apart.
        /// </summary>
        protected void CreateServed(UtcTime utcTime, Hspa.PhysicalThroughputInformation.HspaPhysicalThroughputComposerInput value)
        {
            var dict = CreateDictionary(value, out Throughput totalThroughput);
            LatestHspaPhysicalServedThroughputDownlink = new HspaPhysicalServedThroughputDownlink(utcTime, ProviderInstanceIdentity, dict);
            Send(LatestHspaPhysicalServedThroughputDownlink);
            LatestHspaPhysicalServedThroughputDownlinkTotal = new HspaPhysicalServedThroughputDownlinkTotal(utcTime, ProviderInstanceIdentity, totalThroughput);
            Send(LatestHspaPhysicalServedThroughputDownlinkTotal);
        }

        /// <summary>
        /// Only elements that exist and are still in context get an out-of-context replacement, so
        /// repeated calls send nothing new and calls made before CreateScheduled send nothing. The
        /// served elements are left untouched.
        /// </summary>
        protected void CreateScheduledOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaPhysicalScheduledThroughputDownlink))
            {
                LatestHspaPhysicalScheduledThroughputDownlink = new HspaPhysicalScheduledThroughputDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaPhysicalScheduledThroughputDownlink);
            }
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaPhysicalScheduledThroughputDownlinkTotal))
            {
                LatestHspaPhysicalScheduledThroughputDownlinkTotal = new HspaPhysicalScheduledThroughputDownlinkTotal(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaPhysicalScheduledThroughputDownlinkTotal);
            }
        }

        /// <summary>
        /// Mirror of CreateScheduledOutOfContext for the two served elements; each one is checked
        /// on its own.
        /// </summary>
        protected void CreateServedOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaPhysicalServedThroughputDownlink))
            {
                LatestHspaPhysicalServedThroughputDownlink = new HspaPhysicalServedThroughputDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaPhysicalServedThroughputDownlink);
            }
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaPhysicalServedThroughputDownlinkTotal))
            {
                LatestHspaPhysicalServedThroughputDownlinkTotal = new HspaPhysicalServedThroughputDownlinkTotal(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaPhysicalServedThroughputDownlinkTotal);
            }
        }

        protected HspaPhysicalScheduledThroughputDownlink LatestHspaPhysicalScheduledThroughputDownlink { get; private set; }

        protected HspaPhysicalScheduledThroughputDownlinkTotal LatestHspaPhysicalScheduledThroughputDownlinkTotal { get; private set; }

        protected HspaPhysicalServedThroughputDownlink LatestHspaPhysicalServedThroughputDownlink { get; private set; }

        protected HspaPhysicalServedThroughputDownlinkTotal LatestHspaPhysicalServedThroughputDownlinkTotal { get; private set; }

        /// <summary>
        /// The counters move on for every carrier and stream, including invalid ones, so
        /// coordinates follow input positions offset by the range minimum. Example: with a minimum
        /// of 0, a first carrier whose streams are [invalid, valid] stores only coordinate (0, 1).
        /// Keys come from the served descriptor for both the scheduled and the served maps.
        /// </summary>
        private Dictionary<int, Throughput> CreateDictionary(Hspa.PhysicalThroughputInformation.HspaPhysicalThroughputComposerInput value, out Throughput totalThroughput)
        {
            var throughputs = new Dictionary<int, Throughput>();
            var carrierIndex = carrierRange.Min;
            double totalMbs = 0;
            foreach (var carrierInfo in value.CarrierData)
            {
                if (carrierInfo.Valid)
                {
                    int mimoStreamIndex = mimoStreamRange.Min;
                    foreach (var streamInfo in carrierInfo.StreamData)
                    {
                        if (streamInfo.Valid)
                        {
                            var key = ((InformationElementDescriptor)HspaPhysicalServedThroughputDownlinkDescriptor.Instance).CalculateKeyFromMultidimensionalCoordinate(carrierIndex, mimoStreamIndex);
                            throughputs[key] = streamInfo.PhysicalThroughput;
                            // A rate with no Mbit/s value counts as zero in the total, though it
                            // stays in the map.
                            totalMbs += ((DataRate)streamInfo.PhysicalThroughput).ToDouble(Unit.Mbits_s) ?? 0;
                        }
                        mimoStreamIndex++;
                    }
                }
                carrierIndex++;
            }
            totalThroughput = new Throughput(totalMbs, Unit.Mbits_s);
            return throughputs;
        }

        readonly Range<int> carrierRange;
        readonly Range<int> mimoStreamRange;

        /// <summary>
        /// Dimension 0 is the carrier and dimension 1 the stream, matching the order of the
        /// coordinates passed when keys are calculated.
        /// </summary>
        protected HspaPhysicalServedAndScheduledThroughputDownlinkComposer()
        {
            carrierRange = ((InformationElementDescriptor)HspaPhysicalServedThroughputDownlinkDescriptor.Instance).GetValidDimensionCoordinateRange(0);
            mimoStreamRange = ((InformationElementDescriptor)HspaPhysicalServedThroughputDownlinkDescriptor.Instance).GetValidDimensionCoordinateRange(1);
        }
    }
}
