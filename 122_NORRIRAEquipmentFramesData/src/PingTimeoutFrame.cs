using System;
using System.IO;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Class implementing data object frame for use by ping cycler.
    /// </summary>
    [Serializable]
    public class PingTimeoutFrame : DataObjectFrame
    {
        private TimeSpan timeout;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="timeout">
        /// Ping timeout.
        /// </param>
        public PingTimeoutFrame(TimeSpan timeout)
            : this(ProducerIdentity.Unassigned, timeout)
        {
        }

        public PingTimeoutFrame()
            : this(TimeSpan.Zero)
        {
        }

        public PingTimeoutFrame(ProducerIdentity producerIdentity, TimeSpan timeout)
            : base(producerIdentity, MessageIdentity.PingTimeout)
        {
            Timeout = timeout;
        }


        /// <summary>
        /// Ping timeout
        /// </summary>
        public TimeSpan Timeout
        {
            get { return timeout;  }
            private set { timeout = value;  }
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
            if (serializedVersion >= Version1_0 && serializedVersion <=
                Version1_3)
            {
                Timeout = TimeSpan.FromMilliseconds(reader.ReadInt32());
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion",
                    serializedVersion, Properties.Resources.
                    SerializedVersionNotSupported);
            }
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

            // serialize attributes
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write((Int32)Timeout.TotalMilliseconds);
        }


        /// <summary>
        /// Returns size of frame after serialization in bytes.
        /// </summary>
        protected override Int32 SerializeSize
        {
            get
            {
                return base.SerializeSize
                    + 4 /*timeout (int)*/;
            }
        }
    }
}
