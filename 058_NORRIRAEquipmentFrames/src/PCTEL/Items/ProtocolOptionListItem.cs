/*
 * Holds an option code, a protocol code and a band code, and reads and writes them as a versioned
 * binary record. The record is a one-byte major and a one-byte minor version followed by the three
 * codes as 32-bit unsigned integers, in that order. Deserialize reads the header first, reads the
 * codes only for version 1.0 or later, and keeps the version it read so that writing the item
 * again reproduces the same header.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    [Serializable]
    [CLSCompliant(false)]
    public partial class ProtocolOptionListItem
    {
        /// <summary>
        /// Header version for Serialize; Deserialize overwrites it with the version it found.
        /// </summary>
        private System.Version m_currentVersion = SerializeVersion.Version_1_0;

        public ProtocolOptionListItem(UInt32 optionCode, UInt32 protocolCode, UInt32 bandCode)
        {
            OptionCode = optionCode;
            ProtocolCode = protocolCode;
            BandCode = bandCode;
        }

        public UInt32 OptionCode { get; internal set; }

        public UInt32 ProtocolCode { get; internal set; }

        public UInt32 BandCode { get; internal set; }

        internal void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);

            writer.Write(this.OptionCode);
            writer.Write(this.ProtocolCode);
            writer.Write(this.BandCode);
        }

        internal static ProtocolOptionListItem Deserialize(System.IO.BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            System.Version version = new System.Version(major, minor);

            UInt32 optionCode = 0;
            UInt32 protocolCode = 0;
            UInt32 bandCode = 0;

            // For a header older than 1.0 the three codes are left at zero and nothing more is
            // consumed.
            if (version >= NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0)
            {
                optionCode = reader.ReadUInt32();
                protocolCode = reader.ReadUInt32();
                bandCode = reader.ReadUInt32();
            }

            // The object initializer stores the read version right after construction, replacing
            // the default header.
            return new ProtocolOptionListItem(optionCode, protocolCode, bandCode)
            {
                m_currentVersion = version
            };
        }

        internal int SerializeSize()
        {
            // Two version bytes plus three 4-byte codes: 2 + 12 = 14 bytes.
            return 1 * 2 + 4 * 3;
        }
    }
}
