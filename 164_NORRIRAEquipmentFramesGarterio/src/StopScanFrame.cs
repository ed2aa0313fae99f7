namespace NORRIRA.Equipment.Frames.Garterio
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A StopScanFrame is an API frame to stop short duration spectrum scan measuring.
    /// </summary>
    [System.Serializable]
    public partial class StopScanFrame : GarterioApiObjectFrame
    {
        #region Member variables
        /// <summary>
        /// Device Identifier.
        /// </summary>
        private Int32 _deviceId;
        /// <summary>
        /// Scan Identifier.
        /// </summary>
        private Int32 _scanId;
        /// <summary>
        /// Status of the Scan.
        /// </summary>
        private Boolean _status;
        #endregion

        /// <summary>
        /// Chains to the three-argument constructor with -1 for both identifiers and false for
        /// status. -1 lies outside the [0, 7] range that the ScanId setter asserts.
        /// </summary>
        public StopScanFrame()
            : this(-1, -1, false)
        {
        }

        /// <summary>
        /// A stop-scan frame for the given device and scan with the scan's status.
        /// </summary>
        public StopScanFrame(Int32 deviceId, Int32 scanId, Boolean status)
            : base(MessageIdentity.GarterioStopScan, DefaultVersion)
        {
            _deviceId = deviceId;
            _scanId = scanId;
            _status = status;
        }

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
            }
        }

        /// <summary>
        /// Gets the Scan Identifier.
        /// </summary>
        /// <value>The scan id.</value>
        public Int32 ScanId
        {
            get
            {
                return _scanId;
            }

            internal set
            {
                // Assigned before the assert, so an out-of-range value is kept. The check exists
                // only in DEBUG builds.
                _scanId = value;

                // Assert that ScanId belongs to the interval [0, 7].
                System.Diagnostics.Debug.Assert(value >= 0 && value <= 7);
            }
        }

        /// <summary>
        /// Gets the scan status.
        /// </summary>
        /// <value>The status of the scan.</value>
        public Boolean Status
        {
            get
            {
                return _status;
            }

            internal set
            {
                _status = value;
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
            // Below 1.0 nothing is read, and the fields keep the values they had before this call.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The order DeviceId, ScanId, Status must match Serialize and SerializeSize.
                this.DeviceId = BinReader.ReadInt32();
                this.ScanId = BinReader.ReadInt32();
                this.Status = BinReader.ReadBoolean();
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
            BinWriter.Write(this.ScanId);
            BinWriter.Write(this.Status);
        }

        /// <summary>
        /// Gets the serialized frame size.
        /// </summary>
        /// <value>The size of the serialize.</value>
        protected override int SerializeSize
        {
            get 
            {
                // The payload after the base is 4 (DeviceId) + 4 (ScanId) + 1 (Status) = 9 bytes.
                return base.SerializeSize
                    + sizeof(Int32)
                    + sizeof(Int32)
                    + sizeof(Boolean);
            }
        }
        #endregion
    }
}
