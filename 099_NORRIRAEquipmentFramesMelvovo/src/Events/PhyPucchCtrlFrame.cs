namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    using global::System;
    using global::System.IO;

    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// EVENT description.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class PhyPucchCtrlFrame : MelvovoObjectFrame
    {
        #region Static Fields

        /// <summary>
        /// Version that Serialize writes. Deserialize also accepts Version_1_0, whose payload
        /// layout differs.
        /// </summary>
        private new static readonly Version currentVersion;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes static members of the <see cref="PhyPucchCtrlFrame"/> class.
        /// </summary>
        static PhyPucchCtrlFrame()
        {
            currentVersion = SerializeVersion.Version_1_1;
        }

        /// <summary>
        /// An empty frame at the current version, filled by Deserialize (ObjectFrame.CreateFrame, as 113's message makes it).
        /// </summary>
        public PhyPucchCtrlFrame()
            : this(currentVersion)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PhyPucchCtrlFrame"/> class. 
        /// </summary>
        /// <param name="version">
        /// Frame version. 
        /// </param>
        protected PhyPucchCtrlFrame(Version version)
            : base(MessageIdentity.MSG_PHY_PUCCH_CTRL, version)
        {
            // These match the CLR defaults. A frame whose version matches neither branch of
            // Deserialize keeps these zeros.
            this.Date = 0;
            this.TxPower = 0;
            this.Pl = 0;
            this.Ta = 0;
            this.PowCtrl = 0;
            this.MaxTx = 0;
            this.Format = 0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets current version.
        /// </summary>
        internal static Version CurrentVersion
        {
            get
            {
                return currentVersion;
            }
        }

        /// <summary>
        /// Gets serialized size.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // Must agree with Serialize, which always writes the 1_1 layout. That is seven
                // 4-byte fields, 28 bytes after the base. A 1_0 payload is 32 bytes, because
                // TxPower there is a double.
                int size = base.SerializeSize
                    + sizeof(UInt32) // Date
                    + sizeof(float) // Tx Power
                    + sizeof(UInt32) // Ta
                    + sizeof(Int32) // Pl
                    + sizeof(Int32) // Power Control
                    + sizeof(UInt32) // Max Tx Power
                    + sizeof(Int32); // Format
                return size;
            }
        }

        /// <summary>
        /// Gets time stamp.
        /// </summary>
        public UInt32 Date { get; internal set; }

        /// <summary>
        /// Gets Tx Power.
        /// </summary>
        /// <value> dBm. </value>
        public float TxPower { get; internal set; }

        /// <summary>
        /// Gets or sets Ta.
        /// Timing advance for PUCCH.
        /// Scaled linearly between 0 and 13786 in range 0 <= x <= 2^64 - 1.
        /// </summary>
        public UInt32 Ta { get; internal set; }

        /// <summary>
        /// Gets Pl.
        /// Path loss.
        /// </summary>
        public int Pl { get; internal set; }

        /// <summary>
        /// Gets Power Control.
        /// Power control strategy.
        /// </summary>
        public int PowCtrl { get; internal set; }

        /// <summary>
        /// Gets MaxTx.
        /// Maximum power permitted by MAC.
        /// </summary>
        public UInt32 MaxTx { get; internal set; }

        /// <summary>
        /// Gets Format.
        /// </summary>
        public int Format { get; internal set; }

        #endregion

        #region Methods

        /// <summary>
        /// Deserializes the frame from the stream.
        /// </summary>
        /// <param name="input">Input data stream. </param>
        /// <param name="serializedVersion">
        /// Serialized version. 
        /// </param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            // Left undisposed, since disposing a BinaryReader also closes the input stream that
            // the caller still owns.
            var reader = new BinaryReader(input);

            // A version below 1_0, or between 1_0 and 1_1, matches neither branch, so no payload
            // is read.
            if (serializedVersion == SerializeVersion.Version_1_0)
            {
                this.Date = reader.ReadUInt32();
                // Version 1_0 stored TxPower as an 8-byte double. It is narrowed to float here, so
                // any precision beyond float is lost.
                this.TxPower = (float)reader.ReadDouble();
                this.Ta = reader.ReadUInt32();
                this.Pl = reader.ReadInt32();
                // In an unchecked context the cast keeps the bit pattern, so a raw 0xFFFFFFFF
                // becomes -1. That is the same value ReadInt32 gives for the 1_1 layout.
                this.PowCtrl = (int)reader.ReadUInt32();
                this.MaxTx = reader.ReadUInt32();
                this.Format = (int)reader.ReadUInt32();
            }
            else if (serializedVersion >= SerializeVersion.Version_1_1)
            {
                this.Date = reader.ReadUInt32();
                this.TxPower = reader.ReadSingle();
                this.Ta = reader.ReadUInt32();
                this.Pl = reader.ReadInt32();
                this.PowCtrl = reader.ReadInt32();
                this.MaxTx = reader.ReadUInt32();
                this.Format = reader.ReadInt32();
            }
        }

        /// <summary>
        /// Serializes the frame to the stream.
        /// </summary>
        /// <param name="output">Output data stream. </param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            // Left undisposed, since disposing a BinaryWriter would close the output stream.
            var writer = new BinaryWriter(output);

            // The order and types must match the 1_1 branch of Deserialize and the fields counted
            // in SerializeSize.
            writer.Write(this.Date);
            writer.Write(this.TxPower);
            writer.Write(this.Ta);
            writer.Write(this.Pl);
            writer.Write(this.PowCtrl);
            writer.Write(this.MaxTx);
            writer.Write(this.Format);
        }

        #endregion
    }
}
