/*
 * Holds the parameters of one PDCP entity and converts them to and from a fixed-length binary
 * record. Deserialize reads a two-byte major/minor version header. For streams at or above
 * Version_1_0 it then reads ten fields in a fixed order. Serialize writes the same header from
 * currentVersion and the same ten fields in the same order, and SerializeSize reports the
 * resulting 30 bytes. The constructor assigns every value through the internal setters, so code
 * outside the assembly cannot change an instance after it is built.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [CLSCompliant(false)]
    [DisplayName("PDCP Entity Parameters")]
    [Serializable]
    public class PdcpEntityParams : SerializableItem
    {
        #region private members

        /// <summary>
        /// Version that Serialize writes into the header; both constructors set it to Version_1_0,
        /// so an object read from a stream with any other version is written back tagged as 1.0.
        /// </summary>
        private Version currentVersion;
        private int discardTimerMs;
        private uint downlinkEntityCount;
        private uint maxRohcCid;
        private bool rohcEnabled;
        private SnBitsLength snBitLength;
        private byte rbId;
        private byte epsRbId;
        private RlcMode rlcMode;
        private bool stateReportFlagSent;
        private uint uplinkEntityCount;

        #endregion

        #region ctors

        /// <summary>
        /// These defaults match the ones Deserialize falls back on when the stream's version is
        /// below Version_1_0: zero counts and IDs, ROHC off, 5-bit sequence numbers and RLC mode
        /// UM.
        /// </summary>
        public PdcpEntityParams()
            : this(0, 0, 0, false, SnBitsLength.SqnSn5Bits, 0, 0, RlcMode.SqnRlcModeUm, false, 0)
        {
        }

        public PdcpEntityParams(int discardTimerMs, uint downlinkEntityCount, uint maxRohcCid, bool rohcEnabled, SnBitsLength snBitLength, byte rbId, byte epsRbId, RlcMode rlcMode, bool stateReportFlagSent, uint uplinkEntityCount)
        {
            currentVersion = SerializeVersion.Version_1_0;

            this.DiscardTimerMs = discardTimerMs;
            this.DownlinkEntityCount = downlinkEntityCount;
            this.MaxRohcCid = maxRohcCid;
            this.RohcEnabled = rohcEnabled;
            this.SnBitLength = snBitLength;
            this.RbId = rbId;
            this.EpsRbId = epsRbId;
            this.RlcMode = rlcMode;
            this.StateReportFlagSent = stateReportFlagSent;
            this.UplinkEntityCount = uplinkEntityCount;
        }

        #endregion

        #region properties

        [DisplayName("Discard Timer (ms)")]
        public int DiscardTimerMs
        {
            get { return this.discardTimerMs; }
            internal set { this.discardTimerMs = value; }
        }

        [DisplayName("DL Entity Count")]
        public uint DownlinkEntityCount
        {
            get { return this.downlinkEntityCount; }
            internal set { this.downlinkEntityCount = value; }
        }

        /// <summary>
        /// The attribute names RohcEnabled and the value false, tying how this ID is treated in
        /// text decoding to the ROHC flag through the equality evaluator.
        /// </summary>
        [TextDecodeHiddenDependency("RohcEnabled", false, typeof(NORRIRA.Configuration.EqualityDependencyEvaluator))]
        [DisplayName("Maximum Robust Header Compression ID")]
        public uint MaxRohcCid
        {
            get { return this.maxRohcCid; }
            internal set { this.maxRohcCid = value; }
        }

        /// <summary>
        /// Hidden from text decoding, but still serialized and still referenced by the dependency
        /// attribute on MaxRohcCid.
        /// </summary>
        [TextDecodeHiddenAttribute]
        [DisplayName("Maximum Robust Header Compression Enabled")]
        public bool RohcEnabled
        {
            get { return this.rohcEnabled; }
            internal set { this.rohcEnabled = value; }
        }

        [DisplayName("Sequence Number Bit Length")]
        public SnBitsLength SnBitLength
        {
            get { return this.snBitLength; }
            internal set { this.snBitLength = value; }
        }

        [DisplayName("PDCP Radio Bearer ID")]
        public byte RbId
        {
            get { return this.rbId; }
            internal set { this.rbId = value; }
        }

        [DisplayName("EPS Radio Bearer ID")]
        public byte EpsRbId
        {
            get { return this.epsRbId; }
            internal set { this.epsRbId = value; }
        }

        [DisplayName("RLC Mode")]
        public RlcMode RlcMode
        {
            get { return this.rlcMode; }
            internal set { this.rlcMode = value; }
        }

        [DisplayName("State Report Flag Sent")]
        public bool StateReportFlagSent
        {
            get { return this.stateReportFlagSent; }
            internal set { this.stateReportFlagSent = value; }
        }

        [DisplayName("UL Entity Count")]
        public uint UplinkEntityCount
        {
            get { return this.uplinkEntityCount; }
            internal set { this.uplinkEntityCount = value; }
        }

        #endregion

        #region internal methods

        internal static PdcpEntityParams Deserialize(BinaryReader reader)
        {
            // The version header is one byte each for major and minor, matching the (byte) casts
            // in Serialize, so a major or minor above 255 cannot round-trip.
            var sqnMajorVersion = reader.ReadByte();
            var sqnMinorVersion = reader.ReadByte();
            var version = new Version(sqnMajorVersion, sqnMinorVersion);

            // The locals start at the parameterless constructor's defaults, so a stream tagged
            // below Version_1_0 yields a default object after consuming only the two header bytes.
            var entityId = 0;
            uint maxRohcCid = 0, downlinkEntityCount = 0;
            bool rohcEnabled = false;
            SnBitsLength snBitLength = SnBitsLength.SqnSn5Bits;
            byte rbId = 0, epsRbId = 0;
            RlcMode rlcMode = RlcMode.SqnRlcModeUm;
            bool stateReportFlagSent = false;
            uint uplinkEntityCount = 0;

            // Any version at or above 1.0, including later ones, is read with the 1.0 layout;
            // bytes a later writer might append after these fields are left unread in the stream.
            if (version >= SerializeVersion.Version_1_0)
            {
                // This first Int32 is what Serialize writes from DiscardTimerMs, and it is passed
                // back as the constructor's discard-timer argument.
                entityId = reader.ReadInt32();
                downlinkEntityCount = reader.ReadUInt32();
                maxRohcCid = reader.ReadUInt32();
                rohcEnabled = reader.ReadBoolean();
                // Enums travel as Int32, and the cast accepts any integer, so a value with no
                // named SnBitsLength member is kept as-is rather than rejected.
                snBitLength = (SnBitsLength)reader.ReadInt32();
                rbId = reader.ReadByte();
                epsRbId = reader.ReadByte();
                rlcMode = (RlcMode)reader.ReadInt32();
                stateReportFlagSent = reader.ReadBoolean();
                uplinkEntityCount = reader.ReadUInt32();
            }

            return new PdcpEntityParams(entityId, downlinkEntityCount, maxRohcCid, rohcEnabled, snBitLength, rbId, epsRbId, rlcMode, stateReportFlagSent, uplinkEntityCount);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.DiscardTimerMs);
            writer.Write(this.DownlinkEntityCount);
            writer.Write(this.MaxRohcCid);
            // BinaryWriter writes a bool as a single byte, which is how SerializeSize counts it.
            writer.Write(this.RohcEnabled);
            writer.Write((int)this.SnBitLength);
            writer.Write(this.RbId);
            writer.Write(this.EpsRbId);
            writer.Write((int)this.RlcMode);
            writer.Write(this.StateReportFlagSent);
            writer.Write(this.UplinkEntityCount);
        }

        internal override int SerializeSize()
        {
            // 2 header bytes + 4 discard timer + 4 DL count + 4 max ROHC CID + 1 ROHC flag + 4 SN
            // length + 1 RB ID + 1 EPS RB ID + 4 RLC mode + 1 report flag + 4 UL count = 30; this
            // must change whenever Serialize writes a different set of fields.
            return 30;
        }

        #endregion
    }
}
