namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO.Items;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;

    /// <summary>
    /// The frequency counterpart of ChannelList: a band code and the frequencies of that band.
    /// Serialized as the two version bytes, the two-byte band code and the list of frequencies.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class FrequencyList : SerializableItem
    {
        private Version m_currentVersion = SerializeVersion.Version_1_0;
        private UInt16 m_bandCode;
        private ReadOnlyCollection<Frequency> m_frequencies;

        public FrequencyList()
            : this(0, new List<Frequency>().AsReadOnly())
        {
        }

        public FrequencyList(UInt16 bandCode, ReadOnlyCollection<Frequency> frequencies)
        {
            BandCode = bandCode;
            Frequencies = frequencies;
        }

        public UInt16 BandCode { get { return m_bandCode; } internal set { m_bandCode = value; } }

        public ReadOnlyCollection<Frequency> Frequencies { get { return m_frequencies; } internal set { m_frequencies = value; } }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(BandCode);
            ObjectFrameSerializationHelper.Serialize(writer, Frequencies, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        internal static FrequencyList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var currentVersion = new Version(major, minor);

            UInt16 bandCode = 0;
            var frequencies = new List<Frequency>().AsReadOnly();
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                bandCode = reader.ReadUInt16();
                frequencies = ObjectFrameSerializationHelper.DeserializeList(reader,
                    binaryReader => Frequency.Deserialize(binaryReader)).AsReadOnly();
            }

            return new FrequencyList(bandCode, frequencies) { m_currentVersion = currentVersion };
        }

        internal override int SerializeSize()
        {
            // Two version bytes and the band code, then the list.
            return 2 * sizeof(byte) + sizeof(UInt16) + ObjectFrameSerializationHelper.SerializeSize(Frequencies, item => item.SerializeSize());
        }
    }
}
