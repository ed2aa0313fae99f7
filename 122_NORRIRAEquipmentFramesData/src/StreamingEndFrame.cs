using System;
using System.IO;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Class implementing data object frame for use by streaming cycler.
    /// </summary>
    [Serializable]
    public class StreamingEndFrame : DataObjectFrame
    {
        // total vsqi
        private double totalVsqi;

        // total mtqi
        private double totalMtqi;

        // packet loss
        private double packetLoss;

        // clip length
        private TimeSpan clipLength;

        // frame rate
        private double frameRate;

        // video codec
        private VideoCodecType videoCodec;

        // audio codec
        private AudioCodecType audioCodec;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="totalVsqi">
        /// Total VSQI.
        /// </param>
        /// <param name="totalMtqi">
        /// Total MTQI.
        /// </param>
        /// <param name="packetLoss">
        /// Packet los.
        /// </param>
        /// <param name="clipLength">
        /// Clip length.
        /// </param>
        /// <param name="frameRate">
        /// Frame rate.
        /// </param>
        /// <param name="videoCodec">
        /// Video codec type.
        /// </param>
        /// <param name="audioCodec">
        /// Audio codec type.
        /// </param>
        public StreamingEndFrame(double totalVsqi, double totalMtqi,
            double packetLoss, TimeSpan clipLength, double frameRate,
            VideoCodecType videoCodec, AudioCodecType audioCodec)
            : this(ProducerIdentity.Unassigned, totalVsqi, totalMtqi,
            packetLoss, clipLength, frameRate, videoCodec, audioCodec)
        {
        }

        public StreamingEndFrame()
            : this(0, 0, 0, TimeSpan.Zero, 0, default(VideoCodecType), default(AudioCodecType))
        {
        }

        public StreamingEndFrame(ProducerIdentity producerIdentity, double totalVsqi, double totalMtqi,
            double packetLoss, TimeSpan clipLength, double frameRate,
            VideoCodecType videoCodec, AudioCodecType audioCodec)
            : base(producerIdentity, MessageIdentity.CDMA_WCDMA_STREAMING_END)
        {
            TotalVsqi = totalVsqi;
            TotalMtqi = totalMtqi;
            PacketLoss = packetLoss;
            ClipLength = clipLength;
            FrameRate = frameRate;
            VideoCodec = videoCodec;
            AudioCodec = audioCodec;
        }


        /// <summary>
        /// Total VSQI.
        /// </summary>
        public double TotalVsqi
        {
            get { return totalVsqi; }
            private set { totalVsqi = value; }
        }


        /// <summary>
        /// Total MTQI.
        /// </summary>
        public double TotalMtqi
        {
            get { return totalMtqi; }
            private set { totalMtqi = value; }
        }


        /// <summary>
        /// Packet loss.
        /// </summary>
        public double PacketLoss
        {
            get { return packetLoss; }
            private set { packetLoss = value; }
        }


        /// <summary>
        /// Clip length.
        /// </summary>
        public TimeSpan ClipLength
        {
            get { return clipLength; }
            private set { clipLength = value; }
        }


        /// <summary>
        /// Frame rate.
        /// </summary>
        public double FrameRate
        {
            get { return frameRate; }
            private set { frameRate = value; }
        }


        /// <summary>
        /// Video codec type.
        /// </summary>
        public VideoCodecType VideoCodec
        {
            get { return videoCodec; }
            private set { videoCodec = value; }
        }


        /// <summary>
        /// Audio codec type.
        /// </summary>
        public AudioCodecType AudioCodec
        {
            get { return audioCodec; }
            private set { audioCodec = value; }
        }


        /// <summary>
        /// Deserializes frame from provided stream.
        /// </summary>
        /// <param name="input">
        /// Stream to read serialized frame from.
        /// </param>
        /// <param name="serializedVersion">
        /// Version of serialization scheme that was used to serialize frame
        /// being read.
        /// </param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Is thrown if <paramref name="serializedVersion"/> is higher than
        /// the latest frame serialization scheme version supported by the
        /// implementation.
        /// </exception>
        protected override void Deserialize(Stream input, Version
            serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion < Version1_0 || serializedVersion >
                Version1_3)
            {
                throw new ArgumentOutOfRangeException("serializedVersion",
                    serializedVersion, Properties.Resources.
                    SerializedVersionNotSupported);
            }
            // version 1.0 to 1.3 frame format:
            TotalVsqi = reader.ReadDouble();
            TotalMtqi = reader.ReadDouble();
            PacketLoss = reader.ReadDouble();
            ClipLength = TimeSpan.FromMilliseconds(reader.ReadInt32());
            FrameRate = reader.ReadDouble();
            VideoCodec = (VideoCodecType)reader.ReadInt32();
            AudioCodec = (AudioCodecType)reader.ReadInt32();
        }


        /// <summary>
        /// Serializes frame into provided output stream.
        /// </summary>
        /// <param name="output">
        /// Stream to serialize frame to.
        /// </param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(TotalVsqi);
            writer.Write(TotalMtqi);
            writer.Write(PacketLoss);
            writer.Write((Int32)ClipLength.TotalMilliseconds);
            writer.Write(FrameRate);
            writer.Write((Int32)VideoCodec);
            writer.Write((Int32)AudioCodec);
        }


        /// <summary>
        /// Returns size of frame after serialization in bytes.
        /// </summary>
        protected override Int32 SerializeSize
        {
            get
            {
                return base.SerializeSize
                    + 8 /*total vsqi (double)*/
                    + 8 /*total mtqi (double)*/
                    + 8 /*packet loss (double)*/
                    + 8 /*frame rate (double)*/
                    + 4 /*clip length (int)*/
                    + 4 /*video codec (int)*/
                    + 4 /*audio codec (int)*/;
            }
        }
    }
}
