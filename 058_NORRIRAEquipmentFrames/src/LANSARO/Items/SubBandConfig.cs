namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using Enums;
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Represents a part of the band that shall be sampled.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class SubBandConfig : SerializableItem
    {
        // Fields.
        private Version m_currentVersion;
        private ushort subBandStart;
        private ushort numberOfSubBands;
        private ushort subBandSize;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubBandConfig"/> class.
        /// </summary>
        public SubBandConfig()
            : this(0, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubBandConfig"/> class.
        /// </summary>
        /// <param name="subBandStart">The subBandStart.</param>
        /// <param name="numberOfSubBands">The numberOfSubBands.</param>
        /// <param name="subBandSize">Size of the subBand.</param>
        public SubBandConfig(ushort subBandStart, ushort numberOfSubBands, ushort subBandSize)
        {
            // New instances write version 1.0.
            m_currentVersion = SerializeVersion.Version_1_0;
            this.SubBandStart = subBandStart;
            this.NumberOfSubBands = numberOfSubBands;
            this.SubBandSize = subBandSize;
        }        

        /// <summary>
        /// Gets the subBandStart.
        /// </summary>
        public ushort SubBandStart
        {
            get { return subBandStart; }
            internal set { subBandStart = value; }
        }

        /// <summary>
        /// Gets the number of subBands.
        /// </summary>
        public ushort NumberOfSubBands
        {
            get { return numberOfSubBands; }
            internal set { numberOfSubBands = value; }
        }

        /// <summary>
        /// Gets the size a subBand.
        /// </summary>
        public ushort SubBandSize
        {
            get { return subBandSize; }
            internal set { subBandSize = value; }
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // The layout is major, minor, then start, count and size as 16-bit values, in the
            // order Deserialize reads them.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(this.SubBandStart);
            writer.Write(this.NumberOfSubBands);
            writer.Write(this.SubBandSize);
        }

        internal static SubBandConfig Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version version = new Version((int)major, (int)minor);
            ushort start = 0;
            ushort count = 0;
            ushort size = 0;
            // Versions below 1.0 carry no body, so all three fields stay 0.
            if (version >= SerializeVersion.Version_1_0)
            {
                start = reader.ReadUInt16();
                count = reader.ReadUInt16();
                size = reader.ReadUInt16();
            }
            // The read version is kept so Serialize writes it back unchanged.
            return new SubBandConfig(start, count, size) { m_currentVersion = version };
        }

        internal override int SerializeSize()
        {
            // 2 version bytes + 3 fields × 2 bytes = 8.
            return 8;
        }
    }
}
