/*
 * Models throughput input as a three-level tree: the composer input holds carriers, each carrier
 * holds streams, and each stream holds a physical throughput plus two transport block size sums.
 * Validity moves upward through the tree. A stream is valid when its throughput is present and
 * valid, a carrier when any stream is valid, and the input when any carrier is valid. Both list
 * holders create their lists in their constructors and hand out the same list by reference, so
 * data is added through the returned list.
 */
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.InformationElement.Hspa.PhysicalThroughputInformation
{
    public class StreamInfo
    {
        private Throughput physicalThroughput;
        private int validTransportBlockSizeSum;
        private int totalTransportBlockSizeSum;
        

        /// <summary>
        /// A null throughput counts as invalid rather than throwing, so streams that were never
        /// given a throughput simply fail the carrier check.
        /// </summary>
        public bool Valid
        {
            get
            {
                if (PhysicalThroughput == null || !PhysicalThroughput.IsValid)
                    return false;

                return true;
            }
        }

        public Throughput PhysicalThroughput
        {
            get { return physicalThroughput; }
            set { physicalThroughput = value; }
        }

        /// <summary>
        /// Neither sum affects Valid, and both are stored exactly as set with no range or ordering
        /// check between them.
        /// </summary>
        public int ValidTransportBlockSizeSum
        {
            get { return validTransportBlockSizeSum; }
            set { validTransportBlockSizeSum = value; }
        }

        public int TotalTransportBlockSizeSum
        {
            get { return totalTransportBlockSizeSum; }
            set { totalTransportBlockSizeSum = value; }
        }
        
    }
    public class CarrierInfo
    {
        private List<StreamInfo> streamData;
        /// <summary>
        /// One valid stream is enough, and a carrier with no streams is invalid.
        /// </summary>
        public bool Valid
        {
            get
            {
                var valid = false;
                foreach (StreamInfo streamInfo in StreamData)
                {
                    if (streamInfo.Valid)
                    {
                        valid = true;
                        break;
                    }
                }
                return valid;
            }
        }
        public CarrierInfo()
        {
            StreamData = new List<StreamInfo>();
        }
        public List<StreamInfo> StreamData
        {
            get { return streamData; }
            private set { streamData = value; }
        }
    }
    public class HspaPhysicalThroughputComposerInput
    {
        private List<CarrierInfo> carrierData;

        /// <summary>
        /// Example: with two carriers, where the first has no streams and the second has one valid
        /// stream, the loop sees false and then true, so the result is true.
        /// </summary>
        public bool Valid
        {
            get
            {
                var valid = false;
                foreach (CarrierInfo carrierInfo in CarrierData)
                {
                    if (carrierInfo.Valid)
                    {
                        valid = true;
                        break;
                    }
                }
                return valid;
            }
        }


        public HspaPhysicalThroughputComposerInput()
        {
            CarrierData = new List<CarrierInfo>();
        }

        public List<CarrierInfo> CarrierData
        {
            get { return carrierData; }
            private set { carrierData = value; }
        }
    }
}
