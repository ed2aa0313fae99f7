namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Enums;

    /// <summary>
    /// Intra Frequency Carrier Frequency.
    /// </summary>
    /// <remarks>E2E: CREATE ENB INTRAFREQENBCARRIERFREQ</remarks>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Intra Frequency Carrier Frequency")]
    public class IntraFreqCarrierFreq : SerializableItem
    {
        /// <summary>
        /// Stamped into each record as the first two bytes. The constructors always set it to
        /// SerializeVersion.Version_1_0.
        /// </summary>
        private Version currentVersion;
        private int pMax;
        private int sIntraSearch;
        private int tReEutra;

        /// <summary>
        /// Initializes a new instance of the <see cref="IntraFreqCarrierFreq"/> class.
        /// </summary>
        public IntraFreqCarrierFreq() : this(0, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntraFreqCarrierFreq"/> class.
        /// </summary>
        /// <param name="pMax">The p maximum.</param>
        /// <param name="sIntraSearch">The intra search.</param>
        /// <param name="tReEutra">The re E-UTRA.</param>
        public IntraFreqCarrierFreq(int pMax, int sIntraSearch, int tReEutra)
        {
            // The parameterless constructor also comes through here, so a default instance
            // serializes as a 1.0 record with all three values zero.
            this.currentVersion = SerializeVersion.Version_1_0;
            this.PMax = pMax;
            this.SIntraSearch = sIntraSearch;
            this.TReEutra = tReEutra;
        }

        /// <summary>
        /// Gets the p maximum.
        /// </summary>
        [DisplayName("P Maximum")]
        public int PMax
        {
            get
            {
                return this.pMax;
            }

            internal set
            {
                this.pMax = value;
            }
        }

        /// <summary>
        /// Gets the intra frequency threshold for operate.
        /// </summary>
        [DisplayName("Threshold Intra Frequency (dB)")]
        public int SIntraSearch
        {
            get
            {
                return this.sIntraSearch;
            }

            internal set
            {
                this.sIntraSearch = value;
            }
        }

        /// <summary>
        /// Gets the reselection timer E-UTRAN.
        /// </summary>
        [DisplayName("Reselection Timer E-UTRAN")]
        public int TReEutra
        {
            get
            {
                return this.tReEutra;
            }

            internal set
            {
                this.tReEutra = value;
            }
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>The deserializes object.</returns>
        internal static IntraFreqCarrierFreq Deserialize(BinaryReader reader)
        {
            var serializeVersion = new Version(reader.ReadByte(), reader.ReadByte());
            int pMax = 0;
            int sIntraSearch = 0;
            int tReEutra = 0;

            // An older header reads nothing more and yields the same zero values as the
            // parameterless constructor.
            if (serializeVersion >= SerializeVersion.Version_1_0)
            {
                // Same order as Serialize: PMax, SIntraSearch, TReEutra, each a four-byte
                // little-endian Int32 as BinaryReader reads it.
                pMax = reader.ReadInt32();
                sIntraSearch = reader.ReadInt32();
                tReEutra = reader.ReadInt32();
            }

            return new IntraFreqCarrierFreq(pMax, sIntraSearch, tReEutra);
        }

        /// <summary>
        /// Serializes current instance to the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Version bytes go first because Deserialize reads them before deciding whether any
            // field follows.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.PMax);
            writer.Write(this.SIntraSearch);
            writer.Write(this.TReEutra);
        }

        /// <summary>
        /// Gets the size of serialized object.
        /// </summary>
        /// <returns>The total serialized size in bytes.</returns>
        internal override int SerializeSize()
        {
            // 2 version bytes + 3 Int32 fields × 4 bytes = 14. Change this together with
            // Serialize, or size and content will disagree.
            return 14;
        }
    }
}
