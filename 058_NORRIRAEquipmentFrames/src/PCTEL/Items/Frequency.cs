namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.LANSARO.Items;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;

    /// <summary>
    /// One frequency to scan or scanned: the frequency in hertz and the code of its measurement
    /// bandwidth. Serialized as the two version bytes, the bandwidth code byte and the frequency as
    /// an eight-byte unsigned value.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class Frequency : SerializableItem
    {
        private Version m_currentVersion = SerializeVersion.Version_1_0;
        private byte m_bandwidthCode;
        private ulong m_frequencyValue;

        public Frequency(byte bandwidthCode, ulong frequencyValue)
        {
            BandwidthCode = bandwidthCode;
            FrequencyValue = frequencyValue;
        }

        /// <summary>
        /// Code of the measurement bandwidth (0 - 30kHz, 1 - 200kHz, 2 - 3.84MHz, ...).
        /// </summary>
        public byte BandwidthCode { get { return m_bandwidthCode; } internal set { m_bandwidthCode = value; } }

        /// <summary>
        /// The frequency in hertz.
        /// </summary>
        public ulong FrequencyValue { get { return m_frequencyValue; } internal set { m_frequencyValue = value; } }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(BandwidthCode);
            writer.Write(FrequencyValue);
        }

        internal static Frequency Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var currentVersion = new Version(major, minor);

            byte bandwidthCode = 0;
            ulong frequencyValue = 0;
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                bandwidthCode = reader.ReadByte();
                frequencyValue = reader.ReadUInt64();
            }

            return new Frequency(bandwidthCode, frequencyValue) { m_currentVersion = currentVersion };
        }

        internal override int SerializeSize()
        {
            // Two version bytes, the bandwidth code and the eight-byte frequency.
            return 2 * sizeof(byte) + sizeof(byte) + sizeof(ulong);
        }
    }
}
