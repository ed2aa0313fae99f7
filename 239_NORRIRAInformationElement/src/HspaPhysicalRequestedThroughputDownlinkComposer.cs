/*
 * Turns one HSPA physical throughput input into two outgoing elements: a per-carrier, per-stream
 * throughput map and a single total in Mbit/s. Create runs CreateDictionary once to build both
 * values in a single pass. It stores each new element in its Latest property and sends the two in
 * that order, stamped with the same time. CreateOutOfContext reads those stored elements to decide
 * whether an out-of-context replacement must be sent, so its behaviour depends on what earlier
 * Create calls left behind.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(WcdmaInformationElementIdentities.Hspa.PhysicalRequestedThroughputDownlink)]
    [ComposesInformationElement(WcdmaInformationElementIdentities.Hspa.PhysicalRequestedThroughputDownlinkTotal)]
    public abstract class HspaPhysicalRequestedThroughputDownlinkComposer : Composer
    {
        protected void Create(UtcTime utcTime, Hspa.PhysicalThroughputInformation.HspaPhysicalThroughputComposerInput value)
        {
            // The map and the total come from the same pass, so the total is summed over the same
            // valid streams that are placed in the map.
            var dictionary = CreateDictionary(value, out Throughput totalThroughput);
            LatestHspaPhysicalRequestedThroughputDownlink = new HspaPhysicalRequestedThroughputDownlink(utcTime, ProviderInstanceIdentity, dictionary);
            Send(LatestHspaPhysicalRequestedThroughputDownlink);
            LatestHspaPhysicalRequestedThroughputDownlinkTotal = new HspaPhysicalRequestedThroughputDownlinkTotal(utcTime, ProviderInstanceIdentity, totalThroughput);
            Send(LatestHspaPhysicalRequestedThroughputDownlinkTotal);
        }

        /// <summary>
        /// Each of the two elements is checked on its own. A replacement is sent only when the last
        /// stored one exists and is still in context, so nothing is sent before the first Create,
        /// and repeated calls send only once until Create runs again.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaPhysicalRequestedThroughputDownlink))
            {
                LatestHspaPhysicalRequestedThroughputDownlink = new HspaPhysicalRequestedThroughputDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaPhysicalRequestedThroughputDownlink);
            }
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaPhysicalRequestedThroughputDownlinkTotal))
            {
                LatestHspaPhysicalRequestedThroughputDownlinkTotal = new HspaPhysicalRequestedThroughputDownlinkTotal(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaPhysicalRequestedThroughputDownlinkTotal);
            }
        }

        protected HspaPhysicalRequestedThroughputDownlink LatestHspaPhysicalRequestedThroughputDownlink { get; private set; }

        protected HspaPhysicalRequestedThroughputDownlinkTotal LatestHspaPhysicalRequestedThroughputDownlinkTotal { get; private set; }

        /// <summary>
        /// The carrier and stream counters advance for every entry, valid or not, so an entry's
        /// coordinate is its position in the input plus the range minimum. Example: with a minimum
        /// of 0 and carriers [valid, invalid, valid], stream values land on carriers 0 and 2. Empty
        /// input gives an empty map and a total of 0 Mbit/s.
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
                            var key = ((InformationElementDescriptor)HspaPhysicalRequestedThroughputDownlinkDescriptor.Instance).CalculateKeyFromMultidimensionalCoordinate(carrierIndex, mimoStreamIndex);
                            throughputs[key] = streamInfo.PhysicalThroughput;
                            // A rate that yields no value in Mbit/s adds zero to the total but is
                            // still stored in the map above.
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
    }
}
