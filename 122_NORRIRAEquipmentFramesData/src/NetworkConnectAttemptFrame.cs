using System;
 
using System.IO;
using System.Linq;
using System.Security.Permissions;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Contains the connection mode of a network connect attempt for an attached device
    /// </summary>
    [Serializable]
    public partial class NetworkConnectAttemptFrame : DataObjectFrame
    {

        #region Fields
        /// <summary>
        /// The mode of connection that a device is utilising
        /// </summary>
        private NetworkConnectMode _mode; 
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkConnectAttemptFrame"/> class.
        /// </summary>
        public NetworkConnectAttemptFrame()
            : this( NetworkConnectMode.WiFi)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkConnectAttemptFrame"/> class.
        /// </summary>
        /// <param name="mode">
        /// is the mode of connection that the device is attempting.
        /// </param>
        public NetworkConnectAttemptFrame( NetworkConnectMode mode)
            : this(0,mode)
        {
        }

        public NetworkConnectAttemptFrame(ProducerIdentity producerIdentity, NetworkConnectMode mode)
            : base(producerIdentity, MessageIdentity.NetworkConnectAttempt)
        {
            Mode = mode;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the network mode associated with this event frame.
        /// </summary>
        public NetworkConnectMode Mode
        {
            get { return _mode; }
            private set { _mode = value; }
        }
        #endregion


        #region Method (Overrdie)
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
            Mode = (NetworkConnectMode)reader.ReadInt32();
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
            writer.Write((Int32)Mode);
        }

        /// <summary>
        /// Gets the serializable size of the existing object in bytes.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                checked
                {
                    return base.SerializeSize + sizeof(Int32);
                }
            }
        } 
        #endregion
    }
}
