using System;
using System.IO;
using System.Linq.Expressions;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// The frame contains the time that a packet was last receive for a Streaming player operation
    /// </summary>
    [Serializable]
    public class LastPacketTimeFrame : DataObjectFrame
    {

        public LastPacketTimeFrame()
            : base(ProducerIdentity.None, MessageIdentity.LastPacketTime)
        {
        }

        public LastPacketTimeFrame(ProducerIdentity producerIdentity, UtcTime lastPacketTime, int sessionIdentity)
            : base(producerIdentity, MessageIdentity.LastPacketTime)
        {
            Value = lastPacketTime.Time;
            SessionIdentity = sessionIdentity;
        }

        #region Property
        /// <summary>
        /// The time that a packet was last received.
        /// </summary>
        private DateTime _value;

        /// <summary>
        /// Gets the time that a packet was last received.
        /// </summary>
        public DateTime Value
        {
            get { return _value; }
            private set { _value = value; }
        } 
        #endregion
          
        #region Methods (override)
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
            if (serializedVersion >= Version1_0)
            {
                Value = DateTime.FromBinary(reader.ReadInt64());
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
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
            writer.Write(Value.ToBinary());
        }

        /// <summary>
        /// Gets the serializable size of the existing object in bytes.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                unchecked
                {
                    return base.SerializeSize + sizeof(Int64);
                }
            }
        } 
        #endregion
         
    }
}
