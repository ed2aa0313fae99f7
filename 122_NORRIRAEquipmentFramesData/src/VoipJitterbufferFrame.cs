using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Start of test consists in sending some RTP packets and initialising jitterbuffer statistics.
    /// At the completion of the test, receiving the forms part of the evaluation of the end result.
    /// </summary>
    [Serializable]
    public partial class VoipJitterbufferFrame : DataObjectFrame
    {
        private uint synchronizationSource;
        private uint firstRtpSequence;
        private uint packetCount;
        private List<uint> lostPackets;
        private List<uint> decodingErrors;
        private List<uint> underRuns;
        private List<uint> overruns;
        private List<uint> sizeIncreases;
        private double estimatedJitter;
        private uint minPlayOutDelay;
        private uint maxPlayOutDelay;
        private double averagePlayOutDelay;
        private double averagePacketsInJitterBuffer;

        /// <summary>
        /// Create VoipJitterbufferFrame.
        /// </summary>
        public VoipJitterbufferFrame()
            : this(0, 0, 0, null, null, null, null, null, 0.0D, 0, 0, 0.0D,
                0.0D)
        {
        }
        /// <summary>
        /// Create VoipJitterbufferFrame.
        /// </summary>
        [CLSCompliant(false)]
        public VoipJitterbufferFrame(uint synchronizationSource,
            uint firstRtpSequence, uint packetCount,
            List<uint> lostPackets, List<uint> decodingErrors,
            List<uint> underruns, List<uint> overruns, List<uint> sizeIncreases,
            double estimatedJitter, uint minPlayoutDelay, uint maxPlayoutDelay,
            double averagePlayoutdelay, double averagPacketsInJitterBuffer)
            : this(ProducerIdentity.None,
            MessageIdentity.VoipJitterbuffer, synchronizationSource,
            firstRtpSequence, packetCount, lostPackets, decodingErrors,
            underruns, overruns, sizeIncreases, estimatedJitter, minPlayoutDelay,
            maxPlayoutDelay, averagePlayoutdelay, averagPacketsInJitterBuffer)
        { }

        [CLSCompliant(false)]
        public VoipJitterbufferFrame(ProducerIdentity producerIdentity,
            MessageIdentity messageIdentity, uint synchronizationSource,
            uint firstRtpSequence, uint packetCount,
            List<uint> lostPackets, List<uint> decodingErrors,
            List<uint> underruns, List<uint> overruns, List<uint> sizeIncreases,
            double estimatedJitter, uint minPlayoutDelay, uint maxPlayoutDelay,
            double averagePlayoutdelay, double averagPacketsInJitterBuffer)
            : base(producerIdentity, messageIdentity)
        {
            this.synchronizationSource = synchronizationSource;
            this.firstRtpSequence = firstRtpSequence;
            this.packetCount = packetCount;
            this.lostPackets = lostPackets;
            this.decodingErrors = decodingErrors;
            this.underRuns = underruns;
            this.overruns = overruns;
            this.sizeIncreases = sizeIncreases;
            this.estimatedJitter = estimatedJitter;
            this.minPlayOutDelay = minPlayoutDelay;
            this.maxPlayOutDelay = maxPlayoutDelay;
            this.averagePlayOutDelay = averagePlayoutdelay;
            this.averagePacketsInJitterBuffer = averagPacketsInJitterBuffer;
        }

        /// <summary>
        /// Return SSRC associated with stream.
        /// </summary>
        [CLSCompliant(false)]
        public uint SynchronizationSource
        {
            get { return synchronizationSource; }
            private set { synchronizationSource = value; }
        }
        /// <summary>
        ///Return initial sequence number.
        /// </summary>
        [CLSCompliant(false)]
        public uint FirstRtpSequence
        {
            get { return firstRtpSequence; }
            private set { firstRtpSequence = value; }
        }
        /// <summary>
        /// Return the number of received RTP packets.
        /// </summary>
        [CLSCompliant(false)]
        public uint PacketCount
        {
            get { return packetCount; }
            private set { packetCount = value; }
        }
        /// <summary>
        /// Return a list of total number of lost packets during whole test.
        /// Index 0 is total number of lost packets in the first measurement reporting
        /// period.
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> LostPackets
        {
            get { return lostPackets; }
            private set { lostPackets = value; }
        }
        /// <summary>
        /// Return a list of total number of decoding errors during all testcase.
        /// Index 0 is total number of decoding errors in the first measurement reporting
        /// period.
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> DecodingErrors
        {
            get { return decodingErrors; }
            private set { decodingErrors = value; }
        }
        /// <summary>
        /// Return a list of underrun events during all testcase.
        /// Index 0 is number of underruns in the first measurement reporting
        /// period.
        ///An underrun occurs when the playout delay estimator sets its mode to CLOCKSTOP
        /// Hence, if the playout delay estimator sets its mode to CLOCKSTOP N times in this
        /// Vector will have N elements, each corresponding to the number of the destination thread
        /// hwen CLOCKSTOP occurred.
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> UnderRuns
        {
            get { return underRuns; }
            private set { underRuns = value; }
        }
        /// <summary>
        /// Return a list of overrun events during all testcase.
        /// Index 0 is number of overruns in the first measurement reporting
        /// period.
        /// An overrun occurs when the playout delay estimator increases the play-out delay and the
        /// received RTP packet may be buffered for a longer time than the amount of the increase.
        /// Hence, if the playout delay estimator sets increases the playout delay N times in this
        /// Vector will have N elements, each corresponding to the number of the destination thread
        /// hwen the playout delay increased.
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> Overruns
        {
            get { return overruns; }
            private set { overruns = value; }
        }
        /// <summary>
        /// Return a list of events when extra blocks were inserted into the jitterBuffer  during all testcase.
        /// Index 0 is number of size increases in the first measurement reporting
        /// period.
        /// If a RTP packet arrives in a congested state then the jitterbuffer size must
        /// increase in order to handle the burst of packets. This builds up a queue of data in
        /// destination task, so there is no need to signal explicitly the need for additional data sets
        /// in the Destination task
        /// Hence, if the playout delay estimator sets increases the playout delay N times in this
        /// Vector will have N elements, each corresponding to the number of the destination thread
        /// hwen the playout delay increased.
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> SizeIncreases
        {
            get { return sizeIncreases; }
            private set { sizeIncreases = value; }
        }
        /// <summary>
        /// The estimated jitter as reported in the RTCP report.
        /// </summary>
        [CLSCompliant(false)]
        public double EstimatedJitter
        {
            get { return estimatedJitter; }
            private set { estimatedJitter = value; }
        }
        /// <summary>
        /// The minimum observed play-out delay.
        /// </summary>
        [CLSCompliant(false)]
        public uint MinPlayOutDelay
        {
            get { return minPlayOutDelay; }
            private set { minPlayOutDelay = value; }
        }
        /// <summary>
        /// The max observed playout delay
        /// </summary>
        [CLSCompliant(false)]
        public uint MaxPlayOutDelay
        {
            get { return maxPlayOutDelay; }
            private set { maxPlayOutDelay = value; }
        }
        /// <summary>
        /// The average observed play-out delay.
        /// </summary>
        [CLSCompliant(false)]
        public double AveragePlayOutDelay
        {
            get { return averagePlayOutDelay; }
            private set { averagePlayOutDelay = value; }
        }
        /// <summary>
        /// The average number of packets in the jitter buffer during the test.
        /// </summary>
        [CLSCompliant(false)]
        public double AveragePacketsInJitterBuffer
        {
            get { return averagePacketsInJitterBuffer; }
            private set { averagePacketsInJitterBuffer = value; }
        }

        /// <summary>
        /// Deserialize object
        /// </summary>
        protected override void Deserialize(System.IO.Stream input,
            Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            System.IO.BinaryReader binaryReader =
                new System.IO.BinaryReader(input);

            if (serializedVersion >= DataObjectFrame.Version1_0 &&
                serializedVersion <= DataObjectFrame.Version1_3)
            {
                SynchronizationSource = binaryReader.ReadUInt32();
                FirstRtpSequence = binaryReader.ReadUInt32();
                PacketCount = binaryReader.ReadUInt32();

                LostPackets = new List<uint>(
                    ObjectFrameSerializationHelper.DeserializeList(
                    binaryReader, delegate(System.IO.BinaryReader reader)
                        { return reader.ReadUInt32(); }).AsReadOnly());

                DecodingErrors = new List<uint>(
                    ObjectFrameSerializationHelper.DeserializeList(
                    binaryReader, delegate(System.IO.BinaryReader reader)
                    { return reader.ReadUInt32(); }).AsReadOnly());

                UnderRuns = new List<uint>(
                    ObjectFrameSerializationHelper.DeserializeList(
                    binaryReader, delegate(System.IO.BinaryReader reader)
                    { return reader.ReadUInt32(); }).AsReadOnly());

                Overruns = new List<uint>(
                    ObjectFrameSerializationHelper.DeserializeList(
                    binaryReader, delegate(System.IO.BinaryReader reader)
                    { return reader.ReadUInt32(); }).AsReadOnly());

                SizeIncreases = new List<uint>(
                    ObjectFrameSerializationHelper.DeserializeList(
                    binaryReader, delegate(System.IO.BinaryReader reader)
                    { return reader.ReadUInt32(); }).AsReadOnly());

                EstimatedJitter = binaryReader.ReadDouble();
                MinPlayOutDelay = binaryReader.ReadUInt32();
                MaxPlayOutDelay = binaryReader.ReadUInt32();
                AveragePlayOutDelay = binaryReader.ReadDouble();
                AveragePacketsInJitterBuffer = binaryReader.ReadDouble();
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion",
                    serializedVersion, Resources.SerializedVersionNotSupported);
            }
        }

        /// <summary>
        /// Serialize object
        /// </summary>
        protected override void Serialize(System.IO.Stream output)
        {
            base.Serialize(output);

            System.IO.BinaryWriter binaryWriter =
                new System.IO.BinaryWriter(output);

            binaryWriter.Write(SynchronizationSource);
            binaryWriter.Write(FirstRtpSequence);
            binaryWriter.Write(PacketCount);

            ObjectFrameSerializationHelper.Serialize(binaryWriter, LostPackets,
                delegate(System.IO.BinaryWriter writer, uint item)
                { writer.Write(item); });

            ObjectFrameSerializationHelper.Serialize(binaryWriter, DecodingErrors,
                delegate(System.IO.BinaryWriter writer, uint item)
                { writer.Write(item); });

            ObjectFrameSerializationHelper.Serialize(binaryWriter, UnderRuns,
                delegate(System.IO.BinaryWriter writer, uint item)
                { writer.Write(item); });

            ObjectFrameSerializationHelper.Serialize(binaryWriter, Overruns,
                delegate(System.IO.BinaryWriter writer, uint item)
                { writer.Write(item); });

            ObjectFrameSerializationHelper.Serialize(binaryWriter, SizeIncreases,
                delegate(System.IO.BinaryWriter writer, uint item)
                { writer.Write(item); });

            binaryWriter.Write(EstimatedJitter);
            binaryWriter.Write(MinPlayOutDelay);
            binaryWriter.Write(MaxPlayOutDelay);
            binaryWriter.Write(AveragePlayOutDelay);
            binaryWriter.Write(AveragePacketsInJitterBuffer);
        }
        /// <summary>
        /// Serialized size of the object.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize +
                    sizeof(uint) +      // SynchronizationSource
                    sizeof(uint) +      // FirstRtpSequence
                    sizeof(uint) +      // PacketCount
                    ObjectFrameSerializationHelper.SerializeSize(LostPackets,
                        item => sizeof(uint)) +
                    ObjectFrameSerializationHelper.SerializeSize(DecodingErrors,
                        item => sizeof(uint)) +
                    ObjectFrameSerializationHelper.SerializeSize(UnderRuns,
                        item => sizeof(uint)) +
                    ObjectFrameSerializationHelper.SerializeSize(Overruns,
                        item => sizeof(uint)) +
                    ObjectFrameSerializationHelper.SerializeSize(SizeIncreases,
                        item => sizeof(uint)) +
                    sizeof(double) +          // EstimatedJitter
                    sizeof(uint) +            // MinPlayOutDelay
                    sizeof(uint) +            // MaxPlayOutDelay
                    sizeof(double) +        // AveragePlayOutDelay
                    sizeof(double);
                // AveragePacketsInJitterBuffer
            }
        }
    }
}
