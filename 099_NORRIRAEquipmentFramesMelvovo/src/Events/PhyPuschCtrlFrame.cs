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
    public class PhyPuschCtrlFrame : MelvovoObjectFrame
    {
        #region Static Fields

        private new static Version currentVersion;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes static members of the <see cref="PhyPuschCtrlFrame"/> class.
        /// </summary>
        static PhyPuschCtrlFrame() {
            // Version that Serialize writes. Every version from 1_0 up is read with the one layout
            // in Deserialize.
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets Date.
        /// </summary>
        public uint Date { get; internal set; }

        /// <summary>
        /// Gets Tx Power.
        /// </summary>
        public float TxPower { get; internal set; }

        /// <summary>
        /// Gets Ta.
        /// Timing advance for PUCCH.
        /// Scaled linearly between 0 and 13786 in range 0 <= x <= 2^64 - 1.
        /// </summary>
        public uint Ta { get; internal set; }

        /// <summary>
        /// Gets Pl
        /// Path loss.
        /// </summary>
        public int Pl { get; internal set; }

        /// <summary>
        /// Gets Alpha.
        /// Fractional power control scaling factor.
        /// Scaled linearly between 0 and 1.0 in range 0 <= x <= 2^64 - 1.
        /// </summary>
        public uint Alpha { get; internal set; }

        /// <summary>
        /// Gets Power Control.
        /// Power control strategy.
        /// </summary>
        public uint PowCtrl { get; internal set; }

        /// <summary>
        /// Gets Max Tx.
        /// Maximum power permitted by MAC.
        /// </summary>
        public uint MaxTx { get; internal set; }

        /// <summary>
        /// Gets CurrentVersion.
        /// </summary>
        internal static new Version CurrentVersion {
            get {
                return currentVersion;
            }
        }

        /// <summary>
        /// Gets SerializeSize.
        /// </summary>
        protected override int SerializeSize {
            get {

                // TxPower is counted as a double even though the property is a float. That gives
                // 4+8+4+4+4+4+4 = 32 bytes after the base.
                return base.SerializeSize
                        + sizeof(uint) // Date
                        + sizeof(double) // Tx Power
                        + sizeof(uint) // Ta
                        + sizeof(int) // Pl
                        + sizeof(uint) // Alpha
                        + sizeof(uint) // Power Control
                        + sizeof(uint); // Max Tx
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Deserializes the frame from the stream.
        /// </summary>
        /// <param name="input">Input data stream. </param>
        /// <param name="serializedVersion">Serialized version. </param>
        protected override void Deserialize(Stream input, Version serializedVersion) {
            base.Deserialize(input, serializedVersion);

            // Left undisposed, since disposing a BinaryReader would also close the input stream.
            var reader = new BinaryReader(input);

            // An older version reads no payload, so every property stays zero.
            if (serializedVersion >= SerializeVersion.Version_1_0) {
                this.Date = reader.ReadUInt32();
                // On the wire TxPower is an 8-byte double. It is narrowed to float here, so a read
                // drops any precision beyond float.
                this.TxPower = (float)reader.ReadDouble();
                this.Ta = reader.ReadUInt32();
                this.Pl = reader.ReadInt32();
                this.Alpha = reader.ReadUInt32();
                this.PowCtrl = reader.ReadUInt32();
                this.MaxTx = reader.ReadUInt32();
            }
        }

        /// <summary>
        /// Serializes the frame to the stream.
        /// </summary>
        /// <param name="output">Output data stream. </param>
        protected override void Serialize(Stream output) {
            base.Serialize(output);

            // Left undisposed, since disposing a BinaryWriter would close the output stream.
            var writer = new BinaryWriter(output);
            writer.Write(this.Date);
            // Widened back to double to keep the 8-byte field that Deserialize and SerializeSize
            // expect. Float-to-double widening is exact, so rewriting a deserialized frame stores
            // the float-rounded value, not the original double.
            writer.Write((double)this.TxPower);
            writer.Write(this.Ta);
            writer.Write(this.Pl);
            writer.Write(this.Alpha);
            writer.Write(this.PowCtrl);
            writer.Write(this.MaxTx);
        }

        #endregion
    }
}
