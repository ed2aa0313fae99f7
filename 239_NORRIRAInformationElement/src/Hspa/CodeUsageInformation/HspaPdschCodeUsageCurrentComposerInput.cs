/*
 * Merges and tests nested code-usage histograms arranged as carriers, each holding streams, each
 * holding a list of per-bin counters and a total code count. Accumulate walks another input and
 * adds it into this one by position: carrier i into carrier i, stream j into stream j and bin k
 * into bin k. Before adding, it pads any shorter list here with empty entries so every index
 * exists. The Valid properties roll upward, so the whole input is valid once any stream has
 * counters that sum above zero.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement.Hspa.CodeUsageInformation
{
    public class StreamInfo
    {
        /// <summary>
        /// The list starts empty, because 16 is only its initial capacity, so Count stays 0 until
        /// Accumulate pads it.
        /// </summary>
        private List<int> numberOfCodesCounters;

        private int totalCodeCount;

        public StreamInfo()
        {
            NumberOfCodesCounters = new List<int>(16);
        }

        public List<int> NumberOfCodesCounters
        {
            get { return numberOfCodesCounters; }
            private set { numberOfCodesCounters = value; }
        }

        public int TotalCodeCount
        {
            get { return totalCodeCount; }
            set { totalCodeCount = value; }
        }

        public bool Valid
        {
            get
            {
                // Only the counters decide validity and TotalCodeCount is not looked at, so a
                // stream with a total but all-zero counters is invalid.
                return NumberOfCodesCounters.Sum() > 0;
            }
        }
    }

    public class CarrierInfo
    {
        private List<StreamInfo> streamData;

        public CarrierInfo()
        {
            StreamData = new List<StreamInfo>();
        }

        public List<StreamInfo> StreamData
        {
            get { return streamData; }
            private set { streamData = value; }
        }

        public bool Valid
        {
            get
            {
                return StreamData.Any(stream => stream.Valid);
            }
        }
    }

    public class HspaPdschCodeUsageCurrentComposerInput
    {
        private List<CarrierInfo> carrierData;

        public HspaPdschCodeUsageCurrentComposerInput()
        {
            CarrierData = new List<CarrierInfo>();
        }

        public void Accumulate(HspaPdschCodeUsageCurrentComposerInput input)
        {
            // A null input is ignored and leaves this instance unchanged.
            if (input != null)
            {
                // Example: this holds one carrier whose first stream has counters [1, 2], and the
                // input has two carriers whose first has counters [3, 4, 5]. After padding and
                // adding, this holds two carriers and the first stream's counters are [4, 6, 5].
                ExpandCarrierData(CarrierData, input.CarrierData.Count);

                int index = 0;
                foreach (var carrier in input.CarrierData)
                {
                    var streams = CarrierData[index].StreamData;
                    ExpandStreamData(streams, carrier.StreamData.Count);

                    int histIndex = 0;
                    foreach (var stream in carrier.StreamData)
                    {
                        // Totals are summed separately from the histogram, so they are kept even
                        // when the counters are all zero.
                        streams[histIndex].TotalCodeCount += stream.TotalCodeCount;

                        var histogram = streams[histIndex].NumberOfCodesCounters;
                        ExpandCodeCounts(histogram, stream.NumberOfCodesCounters.Count);

                        int pos = 0;
                        foreach (var val in stream.NumberOfCodesCounters)
                        {
                            // The index cannot run past the end, because ExpandCodeCounts has just
                            // made the histogram at least as long as the source list.
                            histogram[pos++] += val;
                        }
                        histIndex++;
                    }
                    index++;
                }
            }
        }

        public List<CarrierInfo> CarrierData
        {
            get { return carrierData; }
            private set { carrierData = value; }
        }

        public bool Valid
        {
            get
            {
                return CarrierData.Any(carrier => carrier.Valid);
            }
        }

        /// <summary>
        /// Adds new, empty carriers until the list reaches count. A list that is already that long
        /// or longer is left as it is and never shrunk.
        /// </summary>
        private static void ExpandCarrierData(ICollection<CarrierInfo> carrierData, int count)
        {
            for (int i = carrierData.Count; i < count; i++)
            {
                carrierData.Add(new CarrierInfo());
            }
        }

        private static void ExpandStreamData(ICollection<StreamInfo> streamData, int count)
        {
            for (int i = streamData.Count; i < count; i++)
            {
                streamData.Add(new StreamInfo());
            }
        }

        private static void ExpandCodeCounts(ICollection<int> numberOfCodesCounters, int count)
        {
            int leftCount = numberOfCodesCounters.Count;
            while (leftCount < count)
            {
                numberOfCodesCounters.Add(0);
                leftCount++;
            }
        }
    }
}
