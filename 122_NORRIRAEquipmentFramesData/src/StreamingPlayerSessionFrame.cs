using System;
 
using System.IO;
 
using System.Security.Permissions;
 
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Contains the player request counts and times of a streaming session
    /// </summary>
    [Serializable]
    public sealed partial class StreamingPlayerSessionFrame : DataObjectFrame
    {
        #region Fields
        
         /// <summary>
        /// Gets First Player Request Failure Count for this streaming session.
        /// </summary>
        private int _firstPlayerRequestFailureCount;

        /// <summary>
        /// Gets First Player Request Attempt Count for this streaming session.
        /// </summary>
        private int _firstPlayerRequestAttemptCount;

        /// <summary>
        /// Gets Player Request Failure Count for this streaming session.
        /// </summary>
        private int _playerRequestFailureCount;

        /// <summary>
        /// Gets Player Request Attempt Count for this streaming session.
        /// </summary>
        private int _playerRequestAttemptCount;

        /// <summary>
        /// Gets First Player Request Time for this streaming session.
        /// </summary>
        private UtcTime _firstPlayerRequestTime;

        /// <summary>
        /// Gets First Player Packet Time for this streaming session.
        /// </summary>
        private UtcTime _firstPlayerPacketTime;

        /// <summary>
        /// Gets Last Player Packet Time for this streaming session.
        /// </summary>
        private UtcTime _lastPlayerPacketTime; 
        #endregion
         
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingPlayerSessionFrame"/> class.
        /// </summary>
        /// <param name="firstPlayerRequestFailureCount">First Player Request Failure Count</param>
        /// <param name="firstPlayerRequestAttemptCount">First Player Request Attempt Count</param>
        /// <param name="playerRequestFailureCount">Player Request Failure Count</param>
        /// <param name="playerRequestAttemptCount">Player Request Attempt Count</param>
        /// <param name="firstPlayerRequestTime">First Player Request Time</param>
        /// <param name="firstPlayerPacketTime">First Player Packet Time</param>
        /// <param name="lastPlayerPacketTime">Last Player Packet Time</param>
        public StreamingPlayerSessionFrame(int firstPlayerRequestFailureCount, 
                                            int firstPlayerRequestAttemptCount,
                                            int playerRequestFailureCount, 
                                            int playerRequestAttemptCount, 
                                            UtcTime firstPlayerRequestTime,
                                            UtcTime firstPlayerPacketTime,
                                            UtcTime lastPlayerPacketTime)
            : this(0, firstPlayerRequestFailureCount, firstPlayerRequestAttemptCount, playerRequestFailureCount,
                    playerRequestAttemptCount, firstPlayerRequestTime, firstPlayerPacketTime, lastPlayerPacketTime )
        {
        }

        public StreamingPlayerSessionFrame()
            : this(0, 0, 0, 0, new UtcTime(), new UtcTime(), new UtcTime())
        {
        }

        public StreamingPlayerSessionFrame(ProducerIdentity producerIdentity,
                                                        int firstPlayerRequestFailureCount,
                                                        int firstPlayerRequestAttemptCount,
                                                        int playerRequestFailureCount,
                                                        int playerRequestAttemptCount,
                                                        UtcTime firstPlayerRequestTime,
                                                        UtcTime firstPlayerPacketTime,
                                                        UtcTime lastPlayerPacketTime)
            : this(producerIdentity, MessageIdentity.StreamingPlayerSession, CurrentVersion, firstPlayerRequestFailureCount,
                    firstPlayerRequestAttemptCount, playerRequestFailureCount, playerRequestAttemptCount,
                    firstPlayerRequestTime, firstPlayerPacketTime, lastPlayerPacketTime)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingPlayerSessionFrame"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer for this frame.</param>
        /// <param name="messageIdentity">The message identity of this type of frame, so subclasses don't have to specify.</param>
        /// <param name="highestSupportedVersion">The highest version subclasses support, so subclasses don't have to specify.</param>
        /// <param name="firstPlayerRequestFailureCount">First Player Request Failure Count.</param>
        /// <param name="firstPlayerRequestAttemptCount">First Player Request Attempt Count.</param>
        /// <param name="playerRequestFailureCount">Player Request Failure Count.</param>
        /// <param name="playerRequestAttemptCount">Player Request Attempt Count.</param>
        /// <param name="firstPlayerRequestTime">First Player Request Time</param>
        /// <param name="firstPlayerPacketTime">First Player Packet Time</param>
        /// <param name="lastPlayerPacketTime">Last Player Packet Time</param>
        public StreamingPlayerSessionFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion,
                                            int firstPlayerRequestFailureCount,
                                            int firstPlayerRequestAttemptCount,
                                            int playerRequestFailureCount, 
                                            int playerRequestAttemptCount,
                                            UtcTime firstPlayerRequestTime,
                                            UtcTime firstPlayerPacketTime,
                                            UtcTime lastPlayerPacketTime) 
                                        : base(producerIdentity, messageIdentity, highestSupportedVersion)
        {
            FirstPlayerRequestFailureCount = firstPlayerRequestFailureCount;
            FirstPlayerRequestAttemptCount = firstPlayerRequestAttemptCount;
            PlayerRequestFailureCount = playerRequestFailureCount;
            PlayerRequestAttemptCount = playerRequestAttemptCount;
            FirstPlayerRequestTime = firstPlayerRequestTime;
            FirstPlayerPacketTime = firstPlayerPacketTime;
            LastPlayerPacketTime = lastPlayerPacketTime;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets First Player Request Failure Count for this streaming session.
        /// </summary>
        public int FirstPlayerRequestFailureCount
        {
            get { return _firstPlayerRequestFailureCount; }
            internal set { _firstPlayerRequestFailureCount = value; }
        }

        /// <summary>
        /// Gets First Player Request Attempt Count for this streaming session.
        /// </summary>
        public int FirstPlayerRequestAttemptCount
        {
            get { return _firstPlayerRequestAttemptCount; }
            internal set { _firstPlayerRequestAttemptCount = value; }
        }

        /// <summary>
        /// Gets Player Request Failure Count for this streaming session.
        /// </summary>
        public int PlayerRequestFailureCount
        {
            get { return _playerRequestFailureCount; }
            internal set { _playerRequestFailureCount = value; }
        }

        /// <summary>
        /// Gets Player Request Attempt Count for this streaming session.
        /// </summary>
        public int PlayerRequestAttemptCount
        {
            get { return _playerRequestAttemptCount; }
            internal set { _playerRequestAttemptCount = value; }
        }

        /// <summary>
        /// Gets First Player Request Time for this streaming session.
        /// </summary>
        public UtcTime FirstPlayerRequestTime
        {
            get { return _firstPlayerRequestTime; }
            internal set { _firstPlayerRequestTime = value; }
        }

        /// <summary>
        /// Gets First Player Packet Time for this streaming session.
        /// </summary>
        public UtcTime FirstPlayerPacketTime
        {
            get { return _firstPlayerPacketTime; }
            internal set
            {
                _firstPlayerPacketTime = value;
            }
        }
        
        /// <summary>
        /// Gets Last Player Packet Time for this streaming session.
        /// </summary>
        public UtcTime LastPlayerPacketTime
        {
            get { return _lastPlayerPacketTime; }
            internal set
            {
                _lastPlayerPacketTime = value;
            }
        }
        #endregion

        #region Method (override)
        /// <summary>
        /// Reads the existing object data from a stream for re-constructing an object 
        /// for <see cref="DataFrame.CreateFrom"/> method to call.
        /// </summary>
        /// <param name="input">The <see cref="Stream"/> that should be read from.</param>
        /// <param name="serializedVersion">Version of serialization</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input);
            if (serializedVersion >= Version1_0 && serializedVersion <= Version1_3)
            {
                FirstPlayerRequestFailureCount = reader.ReadInt32();
                FirstPlayerRequestAttemptCount = reader.ReadInt32();
                PlayerRequestFailureCount = reader.ReadInt32();
                PlayerRequestAttemptCount = reader.ReadInt32();
                FirstPlayerRequestTime = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), base.UtcTime.TimeZoneInfo);
                FirstPlayerPacketTime = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), base.UtcTime.TimeZoneInfo);
                LastPlayerPacketTime = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), base.UtcTime.TimeZoneInfo);
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion",
                    serializedVersion, Resources.SerializedVersionNotSupported);
            }
        }

        /// <summary>
        /// Writes the existing object data to a stream for <see cref="DataFrame.CreateFrom"/> 
        /// method to re-construct a new object from.
        /// </summary>
        /// <param name="output">The <see cref="Stream"/> that should be written to.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            writer.Write(FirstPlayerRequestFailureCount);
            writer.Write(FirstPlayerRequestAttemptCount);
            writer.Write(PlayerRequestFailureCount);
            writer.Write(PlayerRequestAttemptCount);
            writer.Write(FirstPlayerRequestTime.Time.ToBinary());
            writer.Write(FirstPlayerPacketTime.Time.ToBinary());
            writer.Write(LastPlayerPacketTime.Time.ToBinary());
        }

        /// <summary>
        /// Gets the serializable size of the existing object in bytes.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + sizeof(Int32) + //FirstPlayerRequestFailureCount
                                            sizeof(Int32) + //FirstPlayerRequestAttemptCount
                                            sizeof(Int32) + //PlayerRequestFailureCount
                                            sizeof(Int32) + //PlayerRequestAttemptCount
                                            sizeof(Int64) + //FirstPlayerRequestTime
                                            sizeof(Int64) + //FirstPlayerPacketTime
                                            sizeof(Int64);   //LastPlayerPacketTime
            }
        }
        #endregion
    }
}
