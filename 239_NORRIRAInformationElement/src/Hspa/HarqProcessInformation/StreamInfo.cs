/*
 * Keeps per-HARQ-process bit totals for one stream and turns them into throughput values. Callers
 * first add transported bits per process id, then call one of the two Calculate methods. Each of
 * these writes a Throughput for every id that has bits, overwriting any earlier value, while ids
 * set only through SetServedThroughputPerHarqProcess keep their values. Valid reports whether any
 * stored throughput is non-null and valid.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement.Hspa.HarqProcessInformation
{
    public class StreamInfo
    {
        private readonly Dictionary<int, int> transportedBits;

        private readonly Dictionary<int, Throughput> servedThroughputPerHarqProcess;

        public bool Valid
        {
            get
            {
                bool valid = false;
                foreach (var item in servedThroughputPerHarqProcess.Values)
                {
                    if (item != null && item.IsValid)
                    {
                        valid = true;
                        break;
                    }
                }
                return valid;
            }
        }

        public void AddTransportedBits(int harqProcessId, int numberOfTranporedBits)
        {
            int storedNumberOfTransportedBits;
            // Repeated calls for the same id add up: adding 300 and then 200 bits stores 500.
            if (transportedBits.TryGetValue(harqProcessId, out storedNumberOfTransportedBits))
            {
                transportedBits[harqProcessId] = numberOfTranporedBits + storedNumberOfTransportedBits;
            }
            else
            {
                transportedBits[harqProcessId] = numberOfTranporedBits;
            }
        }

        public int? GetTransportedBits(int harqProcessId)
        {
            int numberOfTransportedBits;
            if (transportedBits.TryGetValue(harqProcessId, out numberOfTransportedBits))
            {
                return numberOfTransportedBits;
            }
            // Null separates an id that has no recorded bits from one recorded as zero.
            return null;
        }

        public void SetServedThroughputPerHarqProcess(int harqProcessId, Throughput throughput)
        {
            servedThroughputPerHarqProcess[harqProcessId] = throughput;
        }

        public Throughput GetServedThroughputPerHarqProcess(int harqProcessId)
        {
            Throughput throughput;
            if (servedThroughputPerHarqProcess.TryGetValue(harqProcessId, out throughput))
            {
                return throughput;
            }
            // An unknown id yields Throughput.InvalidValue rather than null.
            return Throughput.InvalidValue;
        }

        public IEnumerable<int> HarqProcessIdsWithThroughput
        {
            get { return servedThroughputPerHarqProcess.Keys; }
        }

        public void CalculateThroughputValues(double deltaTime)
        {
            // Example: 8000 bits with a deltaTime of 2.0 give 4000 in BitPerSecond.
            foreach (var numBitForProc in transportedBits)
            {
                servedThroughputPerHarqProcess[numBitForProc.Key] = new Throughput(numBitForProc.Value / deltaTime, Unit.BitPerSecond);
            }
        }

        public void CalculateThroughputValuesWithSampleCount(int samplesCount)
        {
            foreach (var numBitForProc in transportedBits)
            {
                // Example: 1000 bits over 10 samples give 100 per sample, which divided by 0.002
                // is close to 50000 and then divided by 1000 is close to 50. The constant is a
                // float, so the result is not exact.
                servedThroughputPerHarqProcess[numBitForProc.Key] = new Throughput(((double)numBitForProc.Value / (double)samplesCount) / 0.002f / 1000, Unit.BitPerSecond);
            }
        }

        public StreamInfo()
        {
            transportedBits = new Dictionary<int, int>();
            servedThroughputPerHarqProcess = new Dictionary<int, Throughput>();
        }
    }
}
