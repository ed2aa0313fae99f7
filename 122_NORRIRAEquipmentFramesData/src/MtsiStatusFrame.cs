using System;
 
using System.IO;
 
using System.Security.Permissions;

using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// The frame contains event information from the Conferencing (MTSI) equipment, for when the 
    /// connected state of Conferencing (MTSI) is changed.
    /// </summary>
    [Serializable]
    public sealed partial class MtsiStatusFrame : DataObjectFrame
    {
        #region Fields
        /// <summary>
        /// State variable for the MTSI client connection
        /// </summary>
        private MtsiStatus _status; 
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="MtsiStatusFrame"/> class.
        /// </summary>
        public MtsiStatusFrame()
            : this(MtsiStatus.UnknownStatus)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MtsiStatusFrame"/> class.
        /// </summary>
        /// <param name="status">
        /// is the MTSI connected state to store in this object.
        /// </param>
        public MtsiStatusFrame(MtsiStatus status)
            : this(0,status)
        {
        }

        public MtsiStatusFrame(ProducerIdentity producerIdentity, MtsiStatus status)
            : base(producerIdentity, MessageIdentity.MtsiStatus)
        {
            Status = status;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets the MTSI status associated with this event frame.
        /// </summary>
        public MtsiStatus Status
        {
            get { return _status; }
            private set { _status = value; }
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
            if (serializedVersion < Version1_0)
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
            if (serializedVersion > Version1_3)
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
            Status = (MtsiStatus)(int)reader.ReadUInt32();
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
            writer.Write((UInt32)Status);
        }

        /// <summary>
        /// Gets the serializable size of the existing object in bytes.
        /// </summary>
        /// <value>A 32 bit integer value.</value>
        protected override int SerializeSize
        {
            get
            {
                checked
                {
                    return base.SerializeSize + sizeof(UInt32);
                }
            }
        } 
        #endregion

    }
}
