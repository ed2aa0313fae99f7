/*
 * Holds ten downlink scheduling counts and modulation values and converts them to and from a
 * fixed-length binary record. The record is two version bytes followed by ten 4-byte values, in
 * the same order as the full constructor's parameters: counts as UInt32 and each QamBits value as
 * its Int32 number. Deserialize reads that exact sequence and passes the values to the full
 * constructor. SerializeSize reports the 42-byte total, so all three members must change together
 * whenever a field is added or moved.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    /// <summary>
    /// Implements item DownlinkMcsConfig
    /// </summary>
    [Serializable]
    [DisplayName("Downlink MCS Configuration")]
    [CLSCompliant(false)]
    public class DownlinkMcsConfig : SerializableItem
    {
        #region Private Members

        /// <summary>
        /// Version written at the head of each record. The constructor sets it to Version_1_0 for
        /// every instance, including those built by Deserialize.
        /// </summary>
        Version currentVersion;

        /// <summary>
        /// Fields come in groups: count, modulation and resource-block count for CW0, then the same
        /// three for CW1, then the overall scheduling count, modulation, resource-block count and
        /// TTI count. This grouping is also the serialized order.
        /// </summary>
        private uint code0Count;
        private QamBits cod0Mod;
        private uint code0RbCount;
        private uint code1Count;
        private QamBits cod1Mod;
        private uint code1RbCount;
        private uint schedulingCount;
        private QamBits modulation;
        private uint rbCount;
        private uint dlTtiCount;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor for the DownlinkMcsConfig object
        /// </summary>
        public DownlinkMcsConfig() :
            this(0, QamBits.None, 0, 0, QamBits.None, 0, 0, QamBits.None, 0, 0)
        {

        }

        /// <summary>
        /// Constructor for DownlinkMcsConfig object.
        /// </summary>
        /// <param name="code0Count"> code0Count field.</param>
        /// <param name="code1Count"> code1Count field.</param>
        /// <param name="code0RbCount"> code0RbCount field.</param>
        /// <param name="code1RbCount"> code1RbCount field.</param>
        /// <param name="cod0Mod"> cod0Mod field.</param>
        /// <param name="cod1Mod"> cod1Mod field.</param>
        /// <param name="modulation"> modulation field.</param>
        /// <param name="schedulingCount"> schedulingCount field.</param>
        /// <param name="dlTtiCount"> dlTtiCount field.</param>
        /// <param name="rbCount"> rbCount field.</param>
        public DownlinkMcsConfig(uint code0Count, QamBits cod0Mod, uint code0RbCount, uint code1Count, QamBits cod1Mod, uint code1RbCount, uint schedulingCount, QamBits modulation, uint rbCount, uint dlTtiCount)
        {
            // Every value goes through an internal setter that only stores it, so any uint or
            // QamBits value is kept, whether or not it is a named member.
            currentVersion = SerializeVersion.Version_1_0;
            this.Code0Count = code0Count;
            this.Cod0Mod = cod0Mod;
            this.Code0RbCount = code0RbCount;
            this.Code1Count = code1Count;
            this.Cod1Mod = cod1Mod;
            this.Code1RbCount = code1RbCount;
            this.SchedulingCount = schedulingCount;
            this.Modulation = modulation;
            this.RbCount = rbCount;
            this.DownlinklTtiCount = dlTtiCount;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the code0Count
        /// </summary>
        [DisplayName("CW0 Count")]
        public uint Code0Count
        {
            get
            {
                return code0Count;
            }
            // The setters on all ten properties are internal, so code outside this assembly can
            // only read the values; the constructors and Deserialize set them.
            internal set
            {
                code0Count = value;
            }
        }

        /// <summary>
        /// Gets the cod0Mod
        /// </summary>
        [DisplayName("CW0 Modulation")]
        public QamBits Cod0Mod
        {
            get
            {
                return cod0Mod;
            }
            internal set
            {
                cod0Mod = value;
            }
        }

        /// <summary>
        /// Gets the code0RbCount
        /// </summary>
        [DisplayName("CW0 Resource Block Count")]
        public uint Code0RbCount
        {
            get
            {
                return code0RbCount;
            }
            internal set
            {
                code0RbCount = value;
            }
        }

        /// <summary>
        /// Gets the code1Count
        /// </summary>
        [DisplayName("CW1 Count")]
        public uint Code1Count
        {
            get
            {
                return code1Count;
            }
            internal set
            {
                code1Count = value;
            }
        }

        /// <summary>
        /// Gets the cod1Mod
        /// </summary>
        [DisplayName("CW1 Modulation")]
        public QamBits Cod1Mod
        {
            get
            {
                return cod1Mod;
            }
            internal set
            {
                cod1Mod = value;
            }
        }

        /// <summary>
        /// Gets the code1RbCount
        /// </summary>
        [DisplayName("CW1 Resource Block Count")]
        public uint Code1RbCount
        {
            get
            {
                return code1RbCount;
            }
            internal set
            {
                code1RbCount = value;
            }
        }

        /// <summary>
        /// Gets the schedulingCount
        /// </summary>
        [DisplayName("Scheduling Count")]
        public uint SchedulingCount
        {
            get
            {
                return schedulingCount;
            }
            internal set
            {
                schedulingCount = value;
            }
        }

        /// <summary>
        /// Gets the modulation
        /// </summary>
        [DisplayName("Modulation")]
        public QamBits Modulation
        {
            get
            {
                return modulation;
            }
            internal set
            {
                modulation = value;
            }
        }

        /// <summary>
        /// Gets the rbCount
        /// </summary>
        [DisplayName("Resource Block Count")]
        public uint RbCount
        {
            get
            {
                return rbCount;
            }
            internal set
            {
                rbCount = value;
            }
        }

        /// <summary>
        /// Gets the dlTtiCount
        /// </summary>
        [DisplayName("Downlink TTI Count")]
        public uint DownlinklTtiCount
        {
            get
            {
                return dlTtiCount;
            }
            internal set
            {
                dlTtiCount = value;
            }
        }

        /// <summary>
        /// Serialize the Serializable items.
        /// </summary>
        /// <param name="writer">Binary writer object.</param>        
        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            // Major and minor are written as single bytes, and Deserialize expects exactly these
            // two bytes before the fields.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(code0Count);
            // QamBits is cast to Int32 so each modulation takes 4 bytes, the same width as the
            // uint counts; Deserialize casts the Int32 back to QamBits.
            writer.Write((Int32)cod0Mod);
            // The (uint) casts on uint fields do not change the value; each still writes 4 bytes,
            // little-endian as BinaryWriter writes 32-bit integers.
            writer.Write((uint)code0RbCount);
            writer.Write((uint)code1Count);
            writer.Write((Int32)cod1Mod);
            writer.Write((uint)code1RbCount);
            writer.Write((uint)schedulingCount);
            writer.Write((Int32)modulation);
            writer.Write((uint)rbCount);
            writer.Write((uint)dlTtiCount);
        }

        /// <summary>
        /// Deserialize the datas to item.
        /// </summary>        
        /// <param name="reader">BinaryReader object.</param>
        /// <returns>Item object.</returns>
        internal static DownlinkMcsConfig Deserialize(System.IO.BinaryReader reader)
        {
            // Reading the two version bytes leaves the reader at the first field. The resulting
            // version is not compared, so the ten fields are read whatever version the record
            // carries.
            int majorversion = reader.ReadByte();
            int minorversion = reader.ReadByte();
            Version majorMinorVersion = new Version(majorversion, minorversion);

            // These defaults are all overwritten below, because every field is read
            // unconditionally.
            uint code0Count = 0;
            QamBits cod0Mod = QamBits.None;
            uint code0RbCount = 0;
            uint code1Count = 0;
            QamBits cod1Mod = QamBits.None;
            uint code1RbCount = 0;
            uint schedulingCount = 0;
            QamBits modulation = QamBits.None;
            uint rbCount = 0;
            uint dlTtiCount = 0;

            code0Count = reader.ReadUInt32();
            // Casting the read Int32 to QamBits accepts any number, including ones without a named
            // QamBits member.
            cod0Mod = (QamBits)reader.ReadInt32();
            code0RbCount = reader.ReadUInt32();
            code1Count = reader.ReadUInt32();
            cod1Mod = (QamBits)reader.ReadInt32();
            code1RbCount = reader.ReadUInt32();
            schedulingCount = reader.ReadUInt32();
            modulation = (QamBits)reader.ReadInt32();
            rbCount = reader.ReadUInt32();
            dlTtiCount = reader.ReadUInt32();

            // Arguments follow the constructor's order, which matches the read order, so a round
            // trip through Serialize and Deserialize gives back the same ten values.
            return new DownlinkMcsConfig(code0Count, cod0Mod, code0RbCount, code1Count, cod1Mod, code1RbCount, schedulingCount, modulation, rbCount, dlTtiCount);
        }

        /// <summary>
        /// Get size of the serailzed data.        
        /// </summary>
        /// <returns>Size of the data.</returns>
        internal override int SerializeSize()
        {
            // Two version bytes plus ten 4-byte values: 2 + 40 = 42 bytes.
            return 2 + (10 * 4);
        }
        #endregion
    }
}
