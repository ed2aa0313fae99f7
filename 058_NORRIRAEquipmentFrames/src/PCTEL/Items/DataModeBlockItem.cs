namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.LANSARO.Items;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;

    /// <summary>
    /// One data mode block of a top-N pilot data block: the data mode (a single-bit code) and its
    /// value. Serialized as the two version bytes, the data mode, the value type, then the value in
    /// its own layout (read back through ValueBase.Deserialize); a value of type None has no body.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class DataModeBlockItem : SerializableItem
    {
        private Version m_currentVersion;
        private uint m_dataMode;
        private ValueBase m_value;

        public DataModeBlockItem(uint dataMode, ValueBase value)
        {
            m_currentVersion = SerializeVersion.Version_1_0;
            DataMode = dataMode;
            m_value = value;
        }

        public uint DataMode { get { return m_dataMode; } internal set { m_dataMode = value; } }

        public DataModeBlockValueType ValueType
        {
            get { return m_value != null ? m_value.ValueType : DataModeBlockValueType.None; }
        }

        public FloatSampledValue FloatValue { get { return m_value as FloatSampledValue; } }

        public IntSampledValue IntegerValue { get { return m_value as IntSampledValue; } }

        public CchDataValue CchData { get { return m_value as CchDataValue; } }

        public Layer3DataValue Layer3Data { get { return m_value as Layer3DataValue; } }

        public PchDataValue PchData { get { return m_value as PchDataValue; } }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(DataMode);
            writer.Write((uint)ValueType);
            if (m_value != null)
            {
                m_value.Serialize(writer);
            }
        }

        internal static DataModeBlockItem Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);
            uint dataMode = 0;
            ValueBase value = null;
            if (version >= SerializeVersion.Version_1_0)
            {
                dataMode = reader.ReadUInt32();
                value = ValueBase.Deserialize((DataModeBlockValueType)reader.ReadUInt32(), reader);
            }
            return new DataModeBlockItem(dataMode, value) { m_currentVersion = version };
        }

        /// <summary>
        /// Two version bytes, the 4-byte data mode and the 4-byte value type, then the value.
        /// </summary>
        internal override int SerializeSize()
        {
            return 10 + (m_value != null ? m_value.SerializeSize() : 0);
        }
    }
}
