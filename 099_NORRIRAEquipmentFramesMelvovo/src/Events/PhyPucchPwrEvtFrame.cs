namespace NORRIRA.Equipment.Frames.Melvovo.Events {
    using global::System;
    using global::System.IO;

    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    /// <summary>
    /// EVENT (obsolete, based on sim data)
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class PhyPucchPwrEvtFrame : MelvovoObjectFrame {
        #region Static Fields

        /// <summary>
        /// Version that Serialize writes. Every version from 1_0 up is read with the same layout.
        /// </summary>
        private new static Version currentVersion;

        #endregion

        #region Fields

        // Time stamp
        private uint _date;

        // Carrier power
        private int _Gi;

        // PUCCH format delta
        private int _deltaF;

        // Nominal
        private int _Po;

        // Dynamic
        private int _pucchPwr;

        // Path loss
        private int _Pl;

        // Hn value
        private int _Hn;

        // TPC idx value
        private int _TpcIdx;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes static members of the <see cref="PhyPucchPwrEvtFrame"/> class.
        /// </summary>
        static PhyPucchPwrEvtFrame() {
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets CurrentVersion.
        /// </summary>
        internal static new Version CurrentVersion { get { return currentVersion; } }

        /// <summary>
        /// Gets DeltaF.
        /// </summary>
        public int DeltaF {
            get {
                return this._deltaF;
            }
            internal set {
                this._deltaF = value;
            }
        }

        /// <summary>
        /// Gets Date.
        /// </summary>
        public uint Date
        {
            get
            {
                return this._date;
            }
            internal set
            {
                this._date = value;
            }
        }

        /// <summary>
        /// Gets Dynamic.
        /// dBm
        /// </summary>
        public int DynPo
        {
            get
            {
                // DynPo is backed by _pucchPwr and NomPo by _Po. The field names do not follow the
                // property names.
                return this._pucchPwr;
            }
            internal set
            {
                this._pucchPwr = value;
            }
        }

        /// <summary>
        /// Gets Gi.
        /// dBm
        /// </summary>
        public int Gi
        {
            get
            {
                return this._Gi;
            }
            internal set
            {
                this._Gi = value;
            }
        }

        /// <summary>
        /// Gets Hn.
        /// </summary>
        public int Hn
        {
            get
            {
                return this._Hn;
            }
            internal set
            {
                this._Hn = value;
            }
        }

        /// <summary>
        /// Gets Nominal.
        /// dBm
        /// </summary>
        public int NomPo
        {
            get
            {
                return this._Po;
            }
            internal set
            {
                this._Po = value;
            }
        }

        /// <summary>
        /// Gets Path loss.
        /// dB.
        /// </summary>
        public int Pl
        {
            get
            {
                return this._Pl;
            }
            internal set
            {
                this._Pl = value;
            }
        }

        /// <summary>
        /// Gets Tpc Idx.
        /// </summary>
        public int TpcIdx
        {
            get
            {
                return this._TpcIdx;
            }
            internal set
            {
                this._TpcIdx = value;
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

            // An older version reads no payload. Every value then stays at the field default of
            // zero.
            if (serializedVersion >= SerializeVersion.Version_1_0) {
                // Eight 4-byte values, 32 bytes in all. They are read in the same order that
                // Serialize writes them and SerializeSize counts them.
                this.Date = reader.ReadUInt32(); // 4

                this.Gi = reader.ReadInt32(); // 4

                this.DeltaF = reader.ReadInt32(); // 4

                this.NomPo = reader.ReadInt32(); // 4

                this.DynPo = reader.ReadInt32(); // 4

                this.Pl = reader.ReadInt32(); // 4

                this.Hn = reader.ReadInt32(); // 4

                this.TpcIdx = reader.ReadInt32(); // 4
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

            // The order must mirror Deserialize. Swapping two int fields would still fit the size,
            // but would load each value into the other's property.
            writer.Write(this.Date);

            writer.Write(this.Gi);

            writer.Write(this.DeltaF);

            writer.Write(this.NomPo);

            writer.Write(this.DynPo);

            writer.Write(this.Pl);

            writer.Write(this.Hn);

            writer.Write(this.TpcIdx);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets SerializeSize.
        /// </summary>
        protected override int SerializeSize {
            get {
                // Eight 4-byte fields, 32 bytes after the base. Change this together with
                // Serialize and Deserialize.
                return base.SerializeSize + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4;
            }
        }

        #endregion
    }
}
