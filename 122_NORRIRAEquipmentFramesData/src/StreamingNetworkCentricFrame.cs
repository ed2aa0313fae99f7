using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// This data objects captures the capabilities of the network via passive sniffing on IP level - it contains information 
    /// which applies to various types of network centric streaming (RTP, RTSP), as well as HTTP-progressive.
    /// </summary>
    [Serializable]
    public sealed partial class StreamingNetworkCentricFrame : DataObjectFrame
    {
        /// <summary>
        /// Initializes a new instance of a StreamingNetworkCentricFrame.
        /// </summary>
        /// <param name="videoInterruptionDuration">The video interruption duration.</param>
        /// <param name="videoInterruptionCount">The video interruption count.</param>
        /// <param name="playoutBufferFillRate">The playout buffer fill rate.</param>
        /// <param name="playoutBufferEmptyRate">The playout buffer empty rate.</param>
        /// <param name="playoutBufferDeltaRate">The playout buffer delta rate.</param>
        /// <param name="playoutBufferEmptyProportion">The playout buffer empty proportion.</param>
        /// <param name="playoutBufferRebufferingProportion">The playout buffer rebuffering proportion.</param>
        /// <param name="tcpWindowSize">Size of the TCP window.</param>
        /// <param name="throughput">The throughput.</param>
        /// <param name="effectiveThroughput">The effective throughput.</param>
        /// <param name="audioStreamCount">The audio stream count.</param>
        /// <param name="videoStreamCount">The video stream count.</param>
        [CLSCompliant(false)]
        public StreamingNetworkCentricFrame(Duration videoInterruptionDuration, int videoInterruptionCount, Rate playoutBufferFillRate, Rate playoutBufferEmptyRate, Rate playoutBufferDeltaRate, double playoutBufferEmptyProportion, double playoutBufferRebufferingProportion, FileSize tcpWindowSize, Throughput throughput, Throughput effectiveThroughput, int audioStreamCount, int videoStreamCount)
            : this(ProducerIdentity.None, videoInterruptionDuration, videoInterruptionCount, playoutBufferFillRate, playoutBufferEmptyRate, playoutBufferDeltaRate, playoutBufferEmptyProportion, playoutBufferRebufferingProportion, tcpWindowSize, throughput, effectiveThroughput, audioStreamCount, videoStreamCount)
        {
        }

        public StreamingNetworkCentricFrame()
            : base(ProducerIdentity.None, MessageIdentity.StreamingNetworkCentric)
        {
        }

        [CLSCompliant(false)]
        public StreamingNetworkCentricFrame(ProducerIdentity producerIdentity, Duration videoInterruptionDuration, int videoInterruptionCount, Rate playoutBufferFillRate, Rate playoutBufferEmptyRate, Rate playoutBufferDeltaRate, double playoutBufferEmptyProportion, double playoutBufferRebufferingProportion, FileSize tcpWindowSize, Throughput throughput, Throughput effectiveThroughput, int audioStreamCount, int videoStreamCount)
            : base(producerIdentity, MessageIdentity.StreamingNetworkCentric)
        {
            VideoInterruptionDuration = videoInterruptionDuration;
            VideoInterruptionCount = videoInterruptionCount;
            PlayoutBufferFillRate = playoutBufferFillRate;
            PlayoutBufferEmptyRate = playoutBufferEmptyRate;
            PlayoutBufferDeltaRate = playoutBufferDeltaRate;
            PlayoutBufferEmptyProportion = playoutBufferEmptyProportion;
            PlayoutBufferRebufferingProportion = playoutBufferRebufferingProportion;
            TcpWindowSize = tcpWindowSize;
            Throughput = throughput;
            EffectiveThroughput = effectiveThroughput;
            AudioStreamCount = audioStreamCount;
            VideoStreamCount = videoStreamCount;
        }

        /// <summary>
        /// Gets the average duration of video interruption events.
        /// </summary>
        public Duration VideoInterruptionDuration { get; internal set; }

        /// <summary>
        /// Gets the count of video interruption events.
        /// </summary>
        [CLSCompliant(false)]
        public int VideoInterruptionCount { get; internal set; }

        /// <summary>
        /// Gets the rate at which the playout buffer is being filled with video data.
        /// </summary>
        public Rate PlayoutBufferFillRate { get; internal set; }

        /// <summary>
        /// Gets the rate at which the playout buffer is being emptied.
        /// </summary>
        public Rate PlayoutBufferEmptyRate { get; internal set; }

        /// <summary>
        /// Gets the rate at which the playout buffer is being filled that is in excess of the source rate (might not be
        /// available on all systems).
        /// </summary>
        public Rate PlayoutBufferDeltaRate { get; internal set; }

        /// <summary>
        /// Gets the proportion of video play-time during which the playout buffer was empty.
        /// </summary>
        public double PlayoutBufferEmptyProportion { get; internal set; }

        /// <summary>
        /// Gets the percentage of video play-time that was spent rebuffering.
        /// </summary>
        public double PlayoutBufferRebufferingProportion { get; internal set; }

        /// <summary>
        /// Gets the size of the TCP window (see RFC 1323).
        /// </summary>
        public FileSize TcpWindowSize { get; internal set; }

        /// <summary>
        /// Gets the throughput of data received by the client from all associated network streams. 
        /// </summary>
        public Throughput Throughput { get; internal set; }

        /// <summary>
        /// Gets the throughput of data retrieved by the client that did not contain redundant data (i.e. retransmitted
        /// segments or multiple representations of the same video or audio frame or RTSP command).
        /// </summary>
        public Throughput EffectiveThroughput { get; internal set; }

        /// <summary>
        /// Gets the count of audio streams being sent to the client.
        /// </summary>
        [CLSCompliant(false)]
        public int AudioStreamCount { get; internal set; }
        /// <summary>
        /// Gets the count of video streams being sent to the client.
        /// </summary>
        [CLSCompliant(false)]
        public int VideoStreamCount { get; internal set; }
        #region ISerializable Implementation

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion >= Version1_0 && serializedVersion <= Version1_3)
            {
                this.VideoInterruptionDuration = new Duration(reader.ReadDouble(), Unit.Milliseconds);
                this.VideoInterruptionCount = reader.ReadInt32();
                this.PlayoutBufferFillRate = new Rate(reader.ReadDouble(), Unit.BitsPerSecond);
                this.PlayoutBufferEmptyRate = new Rate(reader.ReadDouble(), Unit.BitsPerSecond);
                this.PlayoutBufferDeltaRate = new Rate(reader.ReadDouble(), Unit.BitsPerSecond);
                this.PlayoutBufferEmptyProportion = reader.ReadDouble();
                this.PlayoutBufferRebufferingProportion = reader.ReadDouble();
                this.TcpWindowSize = new FileSize(reader.ReadDouble(), Unit.Bytes);
                this.Throughput = new Throughput(reader.ReadDouble(), Unit.BitsPerSecond);
                this.EffectiveThroughput = new Throughput(reader.ReadDouble(), Unit.BitsPerSecond);
                this.AudioStreamCount = reader.ReadInt32();
                this.VideoStreamCount = reader.ReadInt32();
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
            writer.Write(this.VideoInterruptionDuration.ToDouble(Unit.Milliseconds).GetValueOrDefault());
            writer.Write(this.VideoInterruptionCount);
            writer.Write(this.PlayoutBufferFillRate.ToDouble(Unit.BitsPerSecond).GetValueOrDefault());
            writer.Write(this.PlayoutBufferEmptyRate.ToDouble(Unit.BitsPerSecond).GetValueOrDefault());
            writer.Write(this.PlayoutBufferDeltaRate.ToDouble(Unit.BitsPerSecond).GetValueOrDefault());
            writer.Write(this.PlayoutBufferEmptyProportion);
            writer.Write(this.PlayoutBufferRebufferingProportion);
            writer.Write(this.TcpWindowSize.ToDouble(Unit.Bytes).GetValueOrDefault());
            writer.Write(this.Throughput.ToDouble(Unit.BitsPerSecond).GetValueOrDefault());
            writer.Write(this.EffectiveThroughput.ToDouble(Unit.BitsPerSecond).GetValueOrDefault());
            writer.Write(this.AudioStreamCount);
            writer.Write(this.VideoStreamCount);
        }

        protected override int SerializeSize
        {
            get { return base.SerializeSize +
                VideoInterruptionDurationSize +
                VideoInterruptionCountsSize +
                PlayoutBufferFillRateSize +
                PlayoutBufferEmptyRateSize +
                PlayoutBufferDeltaRateSize +
                PlayoutBufferEmptyProportionSize +
                PlayoutBufferRebufferingProportionSize +
                TcpWindowSizeSize +
                ThroughputSize +
                EffectiveThroughputSize +
                AudioStreamCountSize +
                VideoStreamCountSize;
            }
        }
        #endregion
        private const int VideoInterruptionDurationSize = 8;
        private const int VideoInterruptionCountsSize = 4;
        private const int PlayoutBufferFillRateSize = 8;
        private const int PlayoutBufferEmptyRateSize = 8;
        private const int PlayoutBufferDeltaRateSize = 8;
        private const int PlayoutBufferEmptyProportionSize = 8;
        private const int PlayoutBufferRebufferingProportionSize = 8;
        private const int TcpWindowSizeSize = 8;
        private const int ThroughputSize = 8;
        private const int EffectiveThroughputSize = 8;
        private const int AudioStreamCountSize = 4;
        private const int VideoStreamCountSize = 4;
    }
}
