namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using NORRIRA.Equipment.Frames.LANSARO.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// The CchDataValue class.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class CchDataValue : ValueBase
    {
        /// <summary>
        /// The m_current version.
        /// </summary>
        private Version m_currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// The data.
        /// </summary>
        private byte[] m_data;

        /// <summary>
        /// Initializes a new instance of the <see cref="CchDataValue" /> class.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        public CchDataValue(byte[] data)
        {
            this.m_data = data;
        }

        /// <summary>
        /// Gets the value type.
        /// </summary>
        /// <value> The value type. </value>
        internal override DataModeBlockValueType ValueType
        {
            get
            {
                return DataModeBlockValueType.Cch;
            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <returns> The <see cref="byte[]"/>. data. </returns>
        public byte[] GetData()
        {
            return (byte[])this.m_data.Clone();
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.m_currentVersion.Major);
            writer.Write((byte)this.m_currentVersion.Minor);
            writer.Write(this.m_data, 0, 24);
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">
        /// The reader.
        /// </param>
        /// <returns>
        /// The <see cref="CchDataValue"/>. The cch data value object.
        /// </returns>
        internal static CchDataValue Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version currentVersion = new Version(major, minor);

            byte[] m_data = new byte[24];
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                m_data = reader.ReadBytes(24);
            }            

            return new CchDataValue(m_data) { m_currentVersion = currentVersion };
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        internal override int SerializeSize()
        {
            return 26;
        }
    }
}
