using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Used by the DGW/EMM to inform the MES that duration for idle Tcp client
    /// connection(client connection has not communicated to the DGW/EMM).
    /// </summary>
    [Serializable]
    public partial class TcpConnectionIdleTimeFrame : DataObjectFrame
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TcpConnectionIdleTimeFrame()
            : this(null, 0)
        {
        }

        /// <summary>
        /// Constructs a new TcpConnectionIdleTimeFrame
        /// </summary>
        /// <param name="duration">Time duration.</param>
        /// <param name="sessionIdentity">Session identity</param>
        public TcpConnectionIdleTimeFrame(
            Duration duration, int sessionIdentity)
            : this(0, duration, sessionIdentity)
        {
        }

        /// <summary>
        /// Constructs a new TcpConnectionIdleTimeFrame
        /// </summary>
        /// <param name="producerIdentity">Producer identity</param>
        /// <param name="duration">Time duration.</param>
        /// <param name="sessionIdentity">Session identity</param>
        public TcpConnectionIdleTimeFrame(
            ProducerIdentity producerIdentity, Duration duration, int sessionIdentity)
            : this(producerIdentity, MessageIdentity.TcpConnectionIdleTimeMessage, CurrentVersion, duration, sessionIdentity)
        {
        }

        /// <summary>
        /// Constructs a new TcpConnectionIdleTimeFrame
        /// </summary>
        /// <param name="producerIdentity">Producer identity</param>
        /// <param name="messageIdentity">Message identity</param>
        /// <param name="highestSupportedVersion">Highest supported producer
        /// version</param>
        /// <param name="duration">Time duration</param>
        /// <param name="sessionIdentity">Session identity</param>
        public TcpConnectionIdleTimeFrame(
            ProducerIdentity producerIdentity, MessageIdentity messageIdentity,
            Version highestSupportedVersion, Duration duration, int sessionIdentity)
            : base(producerIdentity, messageIdentity, highestSupportedVersion)
        {
            this.Duration = duration;
            this.SessionIdentity = sessionIdentity;
        }

        /// <summary>
        /// Duration for idle TCP client connection
        /// </summary>
        public Duration Duration
        {
            get;
            internal set;
        }

        #region Serializable

        /// <summary>
        /// De-serializes the specified data from the stream.
        /// </summary>
        /// <remarks><para>This method will be called by the framework when
        /// de-serializing the instance of <see
        /// cref="TcpConnectionIdleTimeFrame"/>.</para>
        /// </remarks>
        /// <param name="input">The source stream.</param>
        /// <param name="serializedVersion">The version of serialized data.
        /// </param>
        protected override void Deserialize(
            Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);
            this.Duration =
                new Duration(reader.ReadDouble(), Unit.secondMicrosecond);
        }

        /// <summary>
        /// Serializes the instance of <see
        /// cref="TcpConnectionIdleTimeFrame"/> to a stream.
        /// </summary>
        /// <remarks><para>This method will be called by the framework when
        /// serializing the instance of <see
        /// cref="TcpConnectionIdleTimeFrame"/>.</para>
        /// </remarks>
        /// <param name="output">The destination stream.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            double value =
                this.Duration.ToDouble(Unit.secondMicrosecond).Value;
            writer.Write(value);
        }

        /// <summary>
        /// Gets the size of serialized data.
        /// </summary>
        protected override int SerializeSize
        {
            get { return base.SerializeSize + 8; }
        }
        #endregion
    }
}
