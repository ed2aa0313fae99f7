namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    /// <summary>
    /// Represents the MCS configuration.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("MCS Configuration")]
    public class McsConfig : SerializableItem
    {
        /// <summary>
        /// The current serialization version.
        /// </summary>
        private Version currentVersion;
        private uint code0Count;
        private QamBits cod0Mod;
        private uint code0RbCount;
        private uint code1Count;
        private QamBits cod1Mod;
        private uint code1RbCount;
        private uint schedulingCount;
        private QamBits modulation;
        private uint rbCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="McsConfig"/> class.
        /// </summary>
        public McsConfig() : this(0, QamBits.None, 0, 0, QamBits.None, 0, 0, QamBits.None, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="McsConfig"/> class.
        /// </summary>
        /// <param name="code0Count">The count of CW0.</param>
        /// <param name="cod0Mod">The modulation of CW0.</param>
        /// <param name="code0RbCount">The resource block count of CW0.</param>
        /// <param name="code1Count">The count of CW1.</param>
        /// <param name="cod1Mod">The modulation of CW1.</param>
        /// <param name="code1RbCount">The resource block count of CW1.</param>
        /// <param name="schedulingCount">The count of schedulings.</param>
        /// <param name="modulation">The modulation of schedulings.</param>
        /// <param name="rbCount">The resource block count of schedulings.</param>
        public McsConfig(uint code0Count, QamBits cod0Mod, uint code0RbCount, uint code1Count,
            QamBits cod1Mod, uint code1RbCount, uint schedulingCount, QamBits modulation, uint rbCount)
        {
            // The version is always set to the current one, even for a deserialized instance, so
            // saving it again writes the current layout rather than the version that was read.
            this.currentVersion = SerializeVersion.Version_1_0;
            this.Code0Count = code0Count;
            this.Cod0Mod = cod0Mod;
            this.Code0RbCount = code0RbCount;
            this.Code1Count = code1Count;
            this.Cod1Mod = cod1Mod;
            this.Code1RbCount = code1RbCount;
            this.SchedulingCount = schedulingCount;
            this.Modulation = modulation;
            this.RbCount = rbCount;
        }

        /// <summary>
        /// Gets the counter of CW0.
        /// </summary>
        [DisplayName("CW0 Count")]
        public uint Code0Count
        {
            get
            {
                return this.code0Count;
            }

            internal set
            {
                this.code0Count = value;
            }
        }

        /// <summary>
        /// Gets the modulation of CW0.
        /// </summary>
        [DisplayName("CW0 Modulation")]
        public QamBits Cod0Mod
        {
            get
            {
                return this.cod0Mod;
            }

            internal set
            {
                this.cod0Mod = value;
            }
        }

        /// <summary>
        /// Gets the size of CW0.
        /// </summary>
        [DisplayName("CW0 Resource Block Count")]
        public uint Code0RbCount
        {
            get
            {
                return this.code0RbCount;
            }

            internal set
            {
                this.code0RbCount = value;
            }
        }

        /// <summary>
        /// Gets the count of CW1.
        /// </summary>
        [DisplayName("CW1 Count")]
        public uint Code1Count
        {
            get
            {
                return this.code1Count;
            }

            internal set
            {
                this.code1Count = value;
            }
        }

        /// <summary>
        /// Gets the modulation of CW1.
        /// </summary>
        [DisplayName("CW1 Modulation")]
        public QamBits Cod1Mod
        {
            get
            {
                return this.cod1Mod;
            }

            internal set
            {
                this.cod1Mod = value;
            }
        }

        /// <summary>
        /// Gets the size of CW1.
        /// </summary>
        [DisplayName("CW1 Resource Block Count")]
        public uint Code1RbCount
        {
            get
            {
                return this.code1RbCount;
            }

            internal set
            {
                this.code1RbCount = value;
            }
        }

        /// <summary>
        /// Gets the count of schedulings.
        /// </summary>
        [DisplayName("Scheduling Count")]
        public uint SchedulingCount
        {
            get
            {
                return this.schedulingCount;
            }

            internal set
            {
                this.schedulingCount = value;
            }
        }

        /// <summary>
        /// Gets the modulation of schedulings.
        /// </summary>
        [DisplayName("Modulation")]
        public QamBits Modulation
        {
            get
            {
                return this.modulation;
            }

            internal set
            {
                this.modulation = value;
            }
        }

        /// <summary>
        /// Gets the size of schedulings.
        /// </summary>
        [DisplayName("Resource Block Count")]
        public uint RbCount
        {
            get
            {
                return this.rbCount;
            }

            internal set
            {
                this.rbCount = value;
            }
        }

        /// <summary>
        /// Deserializes the class instance from the serialization stream.
        /// </summary>
        /// <param name="reader">The BinaryReader to read from.</param>
        /// <returns>Returns the deserialized instance.</returns>
        internal static McsConfig Deserialize(BinaryReader reader)
        {
            var majorVersion = reader.ReadByte();
            var minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);

            uint code0Count = 0;
            QamBits cod0Mod = QamBits.None;
            uint code0RbCount = 0;
            uint code1Count = 0;
            QamBits cod1Mod = QamBits.None;
            uint code1RbCount = 0;
            uint schedulingCount = 0;
            QamBits modulation = QamBits.None;
            uint rbCount = 0;

            // A stream older than 1.0 reads no fields and yields all counts 0 and all modulations
            // None. A later version is read with the 1.0 layout only, so anything it appends after
            // these nine fields is not consumed here.
            if (version >= SerializeVersion.Version_1_0)
            {
                code0Count = reader.ReadUInt32();
                // The modulation is read as a raw Int32 to match the (int) cast in Serialize. The
                // value is not range-checked, so an integer with no named QamBits member still
                // becomes a QamBits value.
                cod0Mod = (QamBits)reader.ReadInt32();
                code0RbCount = reader.ReadUInt32();
                code1Count = reader.ReadUInt32();
                cod1Mod = (QamBits)reader.ReadInt32();
                code1RbCount = reader.ReadUInt32();
                schedulingCount = reader.ReadUInt32();
                modulation = (QamBits)reader.ReadInt32();
                rbCount = reader.ReadUInt32();
            }

            // Going through the constructor resets the instance to the current serialization
            // version.
            return new McsConfig(code0Count, cod0Mod, code0RbCount, code1Count, cod1Mod, code1RbCount, schedulingCount,
                modulation, rbCount);
        }

        /// <summary>
        /// The method specifies serialization to a serialization stream.
        /// </summary>
        /// <param name="writer">A BinaryWriter to write to.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Major and minor are each stored as a single byte, so a version component above 255
            // would be truncated by the cast and read back as a different version.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            // No field tags are written, so this order must match Deserialize exactly. Moving or
            // inserting a field shifts every later value read back.
            writer.Write(this.Code0Count);
            writer.Write((int)this.Cod0Mod);
            writer.Write(this.Code0RbCount);
            writer.Write(this.Code1Count);

            writer.Write((int)this.Cod1Mod);
            writer.Write(this.Code1RbCount);
            writer.Write(this.SchedulingCount);

            writer.Write((int)this.Modulation);
            writer.Write(this.RbCount);
        }

        /// <summary>
        /// Gets the serialized size of this instance.
        /// </summary>
        /// <returns>Returns the serialized size.</returns>
        internal override int SerializeSize()
        {
            // This must track Serialize field for field. Two version bytes plus nine 4-byte fields
            // gives 2 + 9 * 4 = 38 bytes for every instance.
            Int32 mcsConfigSize = 2; // Serialize Version.
            mcsConfigSize += 4; // Code 0 Count.
            mcsConfigSize += 4; // Cod 0 Mod.
            mcsConfigSize += 4; // Code 0 RB Count.
            mcsConfigSize += 4; // Code 1 Count.
            mcsConfigSize += 4; // Cod 1 Mod.
            mcsConfigSize += 4; // Code 1 RB Count.
            mcsConfigSize += 4; // Scheduling Count.
            mcsConfigSize += 4; // Modulation.
            mcsConfigSize += 4; // RB Count.

            return mcsConfigSize;
        }
    }
}
