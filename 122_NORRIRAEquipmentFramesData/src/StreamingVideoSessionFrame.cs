using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// This data object captures the session layer metrics of the streaming application protocol - it currently applies to various
    /// all types of streaming through network-centric and HTTP-progressive clients.  All transactions have an associated duration.
    /// </summary>
    [Serializable]
    public sealed partial class StreamingVideoSessionFrame : DataObjectFrame
    {
        /// <summary>
        /// Initializes a new instance of a StreamingVideoSessionFrame.
        /// </summary>
        /// <param name="firstVideoRequestFailureCount">The first video request failure count.</param>
        /// <param name="firstVideoRequestAttemptCount">The first video request attempt count.</param>
        /// <param name="videoRequestFailureCount">The video request failure count.</param>
        /// <param name="videoRequestAttemptCount">The video request attempt count.</param>
        /// <param name="firstVideoRequestTime">The first video request time.</param>
        /// <param name="lastVideoPacketTime">The last video packet time.</param>
        /// <param name="videoStartPlayingTime">The video start playing time.</param>
        public StreamingVideoSessionFrame(int firstVideoRequestFailureCount, int firstVideoRequestAttemptCount, int videoRequestFailureCount, int videoRequestAttemptCount, UtcTime firstVideoRequestTime, UtcTime lastVideoPacketTime, UtcTime videoStartPlayingTime)
            : this(ProducerIdentity.None, firstVideoRequestFailureCount, firstVideoRequestAttemptCount, videoRequestFailureCount, videoRequestAttemptCount, firstVideoRequestTime, lastVideoPacketTime, videoStartPlayingTime)
        {
        }

        public StreamingVideoSessionFrame()
            : this(0, 0, 0, 0, new UtcTime(), new UtcTime(), new UtcTime())
        {
        }

        public StreamingVideoSessionFrame(ProducerIdentity producerIdentity, int firstVideoRequestFailureCount, int firstVideoRequestAttemptCount, int videoRequestFailureCount, int videoRequestAttemptCount, UtcTime firstVideoRequestTime, UtcTime lastVideoPacketTime, UtcTime videoStartPlayingTime)
            : base(producerIdentity, MessageIdentity.StreamingVideoSession)
        {
            FirstVideoRequestFailureCount = firstVideoRequestFailureCount;
            FirstVideoRequestAttemptCount = firstVideoRequestAttemptCount;
            VideoRequestFailureCount = videoRequestFailureCount;
            VideoRequestAttemptCount = videoRequestAttemptCount;
            FirstVideoRequestTime = firstVideoRequestTime;
            LastVideoPacketTime = lastVideoPacketTime;
            VideoStartPlayingTime = videoStartPlayingTime;
        }

        /// <summary>
        /// Gets the first video request failure count.
        /// </summary>
        public int FirstVideoRequestFailureCount { get; internal set; }
        /// <summary>
        /// Gets the first video request attempt count.
        /// </summary>
        public int FirstVideoRequestAttemptCount { get; internal set; }
        /// <summary>
        /// Gets the video request failure count.
        /// </summary>
        public int VideoRequestFailureCount { get; internal set; }
        /// <summary>
        /// Gets the video request attempt count. 
        /// </summary>
        public int VideoRequestAttemptCount { get; internal set; }
        /// <summary>
        /// Gets the first video request time.
        /// </summary>
        public UtcTime FirstVideoRequestTime { get; internal set; }
        /// <summary>
        /// Gets the last video packet time.
        /// </summary>
        public UtcTime LastVideoPacketTime { get; internal set; }
        /// <summary>
        /// Gets the video start playing time.
        /// </summary>
        public UtcTime VideoStartPlayingTime { get; internal set; }
        #region ISerializable Implementation
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion >= Version1_0 && serializedVersion <= Version1_3)
            {
                this.FirstVideoRequestFailureCount = reader.ReadInt32();
                this.FirstVideoRequestAttemptCount = reader.ReadInt32();
                this.VideoRequestFailureCount = reader.ReadInt32();
                this.VideoRequestAttemptCount = reader.ReadInt32();
                this.FirstVideoRequestTime = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), TimeZoneInfo.Utc);
                this.LastVideoPacketTime = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), TimeZoneInfo.Utc);
                this.VideoStartPlayingTime = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), TimeZoneInfo.Utc);
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
            }
        }
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(this.FirstVideoRequestFailureCount);
            writer.Write(this.FirstVideoRequestAttemptCount);
            writer.Write(this.VideoRequestFailureCount);
            writer.Write(this.VideoRequestAttemptCount);
            writer.Write(this.FirstVideoRequestTime.Time.ToBinary());
            writer.Write(this.LastVideoPacketTime.Time.ToBinary());
            writer.Write(this.VideoStartPlayingTime.Time.ToBinary());
        }
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize +
                    4 + // FirstVideoRequestFailureCount
                    4 + // FirstVideoRequestAttemptCount
                    4 + // VideoRequestFailureCount
                    4 + // VideoRequestAttemptCount
                    8 + // FirstVideoRequestTime
                    8 + // LastVideoPacketTime
                    8;  // VideoStartPlayingTime
            }
        }
        #endregion
    }
}
