namespace NORRIRA.Equipment.Frames.Garterio
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A GarterioDeviceStatusFrame can indicate current connection status of TICS by its device identifier.
    /// </summary>
    [System.Serializable]
    public class GarterioDeviceStatusFrame : GarterioApiObjectFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public GarterioDeviceStatusFrame()
            : base(MessageIdentity.GarterioDeviceStatus, DefaultVersion)
        {
        }

        #region Member variables
        /// <summary>
        /// Device Identifier.
        /// </summary>
        private Int32 _deviceId;
        /// <summary>
        /// Connection Status.
        /// </summary>
        private Boolean _bConnected;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Device Identifier.
        /// </summary>
        /// <value>The device id.</value>
        public Int32 DeviceId
        {
            get
            {
                return _deviceId;
            }

            internal set
            {
                _deviceId = value;
                // Runs after the assignment and only in DEBUG builds, so a negative identifier
                // read from the stream is still stored.
                System.Diagnostics.Debug.Assert(value >= 0);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="GarterioDeviceStatusFrame"/> is connected.
        /// </summary>
        /// <value><c>true</c> if connected; otherwise, <c>false</c>.</value>
        public Boolean Connected
        {
            get
            {
                return _bConnected;
            }

            internal set
            {
                _bConnected = value;
            }
        }

        /// <summary>
        /// Gets the default frame version and content version.
        /// </summary>
        /// <value>The default version.</value>
        internal static new Version DefaultVersion
        {
            get
            {
                return SerializeVersion.Version_1_0;
            }
        } 
        #endregion

        #region Methods
        /// <summary>
        /// Deserialize the Frame from a Binary Stream.
        /// </summary>
        /// <param name="input">Binary Stream that contains a serialized Frame.</param>
        /// <param name="serializedVersion">Version of the serialized Frame.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // Left undisposed, because disposing a BinaryReader also closes input.
            BinaryReader BinReader = new BinaryReader(input);
            // Below 1.0 nothing is read, and DeviceId and Connected keep their current values.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // DeviceId is read before Connected, as Serialize writes them. A missing final
                // byte throws EndOfStreamException after DeviceId is already set.
                this.DeviceId = BinReader.ReadInt32();
                this.Connected = BinReader.ReadBoolean();
            }
        }

        /// <summary>
        /// Serialize the Frame into a Binary Stream.
        /// </summary>
        /// <param name="output">Binary Stream that will receive the serialized Frame.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter BinWriter = new BinaryWriter(output);
            BinWriter.Write(this.DeviceId);
            BinWriter.Write(this.Connected);
        }

        /// <summary>
        /// Gets the serialized frame size.
        /// </summary>
        /// <value>The size of the serialize.</value>
        protected override int SerializeSize
        {
            get 
            {
                // The payload after the base is 4 (DeviceId) + 1 (Connected) = 5 bytes, one byte
                // per bool as BinaryWriter writes it.
                return base.SerializeSize
                    + sizeof(Int32)
                    + sizeof(Boolean);
            }
        }
        #endregion
    }
}
