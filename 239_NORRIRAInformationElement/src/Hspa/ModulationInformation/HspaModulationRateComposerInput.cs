/*
 * Holds block counts per modulation for each stream of each carrier and works out each
 * modulation's share of a stream's blocks. Validity rolls up the same way at every level. A stream
 * is valid when any of its three counts is positive, a carrier is valid when any of its streams
 * is, and the whole input is valid when any carrier is. The carrier and input loops stop at the
 * first valid entry.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement.Hspa.ModulationInformation
{
    public class StreamInfo
    {
        private int blockCountQpsk;

        private int blockCount16Qam;

        private int blockCount64Qam;

        public int BlockCountQpsk
        {
            get { return blockCountQpsk; }
            set { blockCountQpsk = value; }
        }

        public int BlockCount16Qam
        {
            get { return blockCount16Qam; }
            set { blockCount16Qam = value; }
        }

        public int BlockCount64Qam
        {
            get { return blockCount64Qam; }
            set { blockCount64Qam = value; }
        }

        public PercentageValue ModulationRateQpsk
        {
            get
            {
                // This is the QPSK share of all three counts, given as a fraction. For example, 30
                // QPSK, 10 16QAM and 0 64QAM blocks give 30 / 40 = 0.75, which is wrapped with
                // Unit.Percent. The other two rates follow the same pattern.
                double value = ((double)BlockCountQpsk / TotalBlockCount);
                return new PercentageValue(value, Unit.Percent);
            }
        }

        public PercentageValue ModulationRate16Qam
        {
            get
            {
                double value = ((double)BlockCount16Qam / TotalBlockCount);
                return new PercentageValue(value, Unit.Percent);
            }
        }

        public PercentageValue ModulationRate64Qam
        {
            get
            {
                double value = ((double)BlockCount64Qam / TotalBlockCount);
                return new PercentageValue(value, Unit.Percent);
            }
        }

        public bool Valid
        {
            get
            {
                return BlockCountQpsk > 0 || BlockCount64Qam > 0 || BlockCount16Qam > 0;
            }
        }

        /// <summary>
        /// The sum of the three counts is the common denominator, so the three rates add up to
        /// about 1 whenever the sum is positive.
        /// </summary>
        private int TotalBlockCount
        {
            get
            {
                return BlockCountQpsk + BlockCount16Qam + BlockCount64Qam;
            }
        }
    }

    public class CarrierInfo
    {
        /// <summary>
        /// The list is created in the constructor and callers fill it through StreamData, which
        /// returns this same list object.
        /// </summary>
        private readonly List<StreamInfo> streams;

        public List<StreamInfo> StreamData
        {
            get
            {
                return streams;
            }
        }

        public bool Valid
        {
            get
            {
                bool valid = false;
                foreach (StreamInfo stream in streams)
                {
                    if (stream.Valid)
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
            streams = new List<StreamInfo>();
        }
    }

    public class HspaModulationRateComposerInput
    {
        /// <summary>
        /// Callers add carriers through CarrierData, which returns this list itself, so the
        /// carriers stay in the order they were added.
        /// </summary>
        private readonly List<CarrierInfo> carriers;

        public List<CarrierInfo> CarrierData
        {
            get
            {
                return carriers;
            }
        }

        public bool Valid
        {
            get
            {
                bool valid = false;
                foreach (CarrierInfo carrier in carriers)
                {
                    if (carrier.Valid)
                    {
                        valid = true;
                        break;
                    }
                }
                return valid;
            }
        }

        public HspaModulationRateComposerInput()
        {
            carriers = new List<CarrierInfo>();
        }
    }
}
