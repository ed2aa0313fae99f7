namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using Enums;
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Represents a single PCH sampled value with associated statistics, doing average count if needed.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class PchDataValue : ValueBase
    {
        /// <summary>
        /// The item has no payload beyond its two version bytes.
        /// </summary>
        private Version m_currentVersion;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PchDataValue"/> class.
        /// </summary>
        public PchDataValue()
        {
            m_currentVersion = SerializeVersion.Version_1_0;
        }            

        /// <summary>
        /// Returns the value type.
        /// </summary>
        internal override DataModeBlockValueType ValueType
        {
            get { return DataModeBlockValueType.Pch; }
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
        }

        internal static PchDataValue Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version version = new Version((int)major, (int)minor);
            PchDataValue value = new PchDataValue();
            // The read version is kept, but it never changes what is read, since no version has a
            // body.
            value.m_currentVersion = version;
            return value;
        }

        internal override int SerializeSize()
        {
            // Major plus minor version byte.
            return 2;
        }
    }
}
