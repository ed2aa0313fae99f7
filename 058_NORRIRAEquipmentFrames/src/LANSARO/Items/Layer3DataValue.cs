/*
 * Wraps a raw Layer3 message payload as a fixed 24-byte block after a two-byte major/minor version
 * header. Deserialize reads the header and the 24 bytes and keeps the version read. Serialize
 * writes the header followed by the first 24 bytes of the stored array, and SerializeSize reports
 * the resulting 26 bytes.
 */
namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using Enums;
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Represents a Layer3 message received over the air.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public partial class Layer3DataValue : ValueBase
    {
        // Fields.
        private Version m_currentVersion;
        private byte[] m_data;

        public Layer3DataValue(byte[] data)
        {
            m_currentVersion = SerializeVersion.Version_1_0;
            m_data = data;
        }

        /// <summary>
        /// Gets the Layer3DataValue data.
        /// </summary>
        /// <returns>An array containing Layer3DataValue data.</returns>
        public byte[] GetData()
        {
            // Returns a copy, so callers cannot alter the stored bytes through the result.
            return (byte[])m_data.Clone();
        }

        /// <summary>
        /// Returns the value type.
        /// </summary>
        internal override DataModeBlockValueType ValueType
        {
            get { return DataModeBlockValueType.L3Data; }
        }

        internal static Layer3DataValue Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version version = new Version((int)major, (int)minor);
            // A zero-filled 24-byte default is kept when the header is below
            // SerializeVersion.Version_1_0 and no payload is read.
            byte[] buffer = new byte[24];
            if (version >= SerializeVersion.Version_1_0)
            {
                buffer = reader.ReadBytes(24);
            }
            return new Layer3DataValue(buffer) { m_currentVersion = version };
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            // Always writes exactly 24 bytes whatever the array length, so the stored array must
            // hold at least 24 bytes.
            writer.Write(this.m_data, 0, 24);
        }

        internal override int SerializeSize()
        {
            // 2 version bytes + 24 payload bytes.
            return 26;
        }
    }
}
