/*
 * Flattens the three demapper sample layouts into one uniform record. Each record holds a carrier
 * index, a frame and subframe number, and the transport block sizes of both streams. The
 * throughput composer sorts these records by TTI and passes them on to the per-codeword
 * calculation. A sample whose layout holds no transport block sizes yields null, and the
 * collection factory drops it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Its state is set only through the constructor; the setters are private, so other classes can
    /// only read it.
    /// </summary>
    internal class EpsPdschPhysicalThroughputSample
    {
        private byte carrierIndex;
        private ushort systemFrameNumber;
        private byte subFrameNumber;
        private uint transportBlockSizeStream0;
        private uint transportBlockSizeStream1;

        /// <summary>
        /// Builds one record per decodable input sample, in input order. Inputs that yield null are
        /// skipped, so the result may hold fewer items than the input or be empty.
        /// </summary>
        internal static Collection<EpsPdschPhysicalThroughputSample> Create(
            IReadOnlyCollection<IeQualcommLteLlPdschDemapperConfigurationSample> configurationSamples)
        {
            var throughputPerCodewordSamples = new Collection<EpsPdschPhysicalThroughputSample>();

            foreach (IeQualcommLteLlPdschDemapperConfigurationSample sample in configurationSamples)
            {
                EpsPdschPhysicalThroughputSample value = Create(sample);
                if (value != null)
                {
                    throughputPerCodewordSamples.Add(value);
                }
            }

            return throughputPerCodewordSamples;
        }

        /// <summary>
        /// Tries the layouts in a fixed order: the version 1 sizes in the main contents, then the
        /// version 22 sizes in the main contents, then the version 22 sizes in the version 23
        /// contents. The first one present wins.
        /// </summary>
        internal static EpsPdschPhysicalThroughputSample Create(
            IeQualcommLteLlPdschDemapperConfigurationSample sample)
        {
            EpsPdschPhysicalThroughputSample throughputPerCodewordSample = null;

            // The version 1 size block has no carrier index, so these records always get carrier
            // 0.
            if (sample.OptionalContents != null &&
                sample.OptionalContents.OptionalTransportBlockSizeVersion1 != null)
            {
                ushort systemFrameNumber = sample.OptionalContents.SystemFrameNumber;
                byte subframeNumber = sample.OptionalContents.SubframeNumber;
                IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2
                    transportBlockSizeVersion1 = sample.OptionalContents.OptionalTransportBlockSizeVersion1;

                uint stream0 = transportBlockSizeVersion1.TransportBlockSizeForStream0;
                uint stream1 = transportBlockSizeVersion1.TransportBlockSizeForStream1;

                throughputPerCodewordSample = new EpsPdschPhysicalThroughputSample(
                    0,
                    systemFrameNumber,
                    subframeNumber,
                    stream0,
                    stream1);
            }
            else if (sample.OptionalContents != null &&
                     sample.OptionalContents.OptionalTransportBlockSizeVersion22 != null)
            {
                ushort systemFrameNumber = sample.OptionalContents.SystemFrameNumber;
                byte subframeNumber = sample.OptionalContents.SubframeNumber;
                IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22 transportBlockSizeVersion22 =
                    sample.OptionalContents.OptionalTransportBlockSizeVersion22;
                    
                // The carrier index is narrowed to a byte to fit the record's field.
                byte carrierIndex = (byte)transportBlockSizeVersion22.CarrierIndex;
                uint stream0 = transportBlockSizeVersion22.TransportBlockSizeForStream0;
                uint stream1 = transportBlockSizeVersion22.TransportBlockSizeForStream1;

                throughputPerCodewordSample = new EpsPdschPhysicalThroughputSample(
                    carrierIndex,
                    systemFrameNumber,
                    subframeNumber,
                    stream0,
                    stream1);
            }
            else if (sample.OptionalContentsVer23 != null &&
                     sample.OptionalContentsVer23.TransportBlockSizeVersion22 != null)
            {
                ushort systemFrameNumber = sample.OptionalContentsVer23.SystemFrameNumber;
                byte subframeNumber = sample.OptionalContentsVer23.SubframeNumber;
                IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22 transportBlockSizeVersion22 =
                    sample.OptionalContentsVer23.TransportBlockSizeVersion22;

                byte carrierIndex = (byte)transportBlockSizeVersion22.CarrierIndex;
                uint stream0 = transportBlockSizeVersion22.TransportBlockSizeForStream0;
                uint stream1 = transportBlockSizeVersion22.TransportBlockSizeForStream1;

                throughputPerCodewordSample = new EpsPdschPhysicalThroughputSample(
                    carrierIndex,
                    systemFrameNumber,
                    subframeNumber,
                    stream0,
                    stream1);
            }

            // Returns null when no layout matched, e.g. when both content blocks are absent.
            return throughputPerCodewordSample;
        }

        internal EpsPdschPhysicalThroughputSample(
            byte carrierIndex, 
            ushort systemFrameNumber, 
            byte subFrameNumber, 
            uint stream0, 
            uint stream1)
        {
            CarrierIndex = carrierIndex;
            SystemFrameNumber = systemFrameNumber;
            SubFrameNumber = subFrameNumber;
            TransportBlockSizeStream0 = stream0;
            TransportBlockSizeStream1 = stream1;
        }

        internal byte CarrierIndex
        {
            get { return this.carrierIndex; }
            private set { this.carrierIndex = value; }
        }

        internal ushort SystemFrameNumber
        {
            get { return this.systemFrameNumber; }
            private set { this.systemFrameNumber = value; }
        }

        internal byte SubFrameNumber
        {
            get { return this.subFrameNumber; }
            private set { this.subFrameNumber = value; }
        }

        internal uint TransportBlockSizeStream0
        {
            get { return this.transportBlockSizeStream0; }
            private set { this.transportBlockSizeStream0 = value; }
        }

        internal uint TransportBlockSizeStream1
        {
            get { return this.transportBlockSizeStream1; }
            private set { this.transportBlockSizeStream1 = value; }
        }
    }
}
