/*
 * Holds a protocol code, a band code and an antenna value, and reads and writes them in a
 * versioned binary record. The record is two bytes for the major and minor version followed by
 * three 32-bit unsigned integers. Deserialize reads the header first and reads the three values
 * only when that version is at least 1.0, keeping the version it read so a later Serialize writes
 * the same header back.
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
    public class ProtocolBandListItem
    {
        /// <summary>
        /// Header written by Serialize; Deserialize replaces it with the version it read from the
        /// stream.
        /// </summary>
        private System.Version m_currentVersion = SerializeVersion.Version_1_0;

        public ProtocolBandListItem(UInt32 protocolCode, UInt32 bandCode, UInt32 antenna)
        {
            this.ProtocolCode = protocolCode;
            this.BandCode = bandCode;
            this.Antenna = antenna;
        }

        public UInt32 ProtocolCode { get; internal set; }

        public UInt32 BandCode { get; internal set; }

        public UInt32 Antenna { get; internal set; }

        internal void Serialize(System.IO.BinaryWriter writer)
        {
            // Each version part is written as a single byte, matching the two ReadByte calls in
            // Deserialize.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            
            writer.Write(this.ProtocolCode);
            writer.Write(this.BandCode);
            writer.Write(this.Antenna);
        }

        internal static ProtocolBandListItem Deserialize(System.IO.BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            System.Version version = new System.Version(major, minor);

            UInt32 protocolCode = 0;
            UInt32 bandCode = 0;
            UInt32 antenna = 0;

            // Below version 1.0 no payload is read, and all three values stay zero.
            if (version >= NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0)
            {
                protocolCode = reader.ReadUInt32();
                bandCode = reader.ReadUInt32();
                antenna = reader.ReadUInt32();
            }

            ProtocolBandListItem result = new ProtocolBandListItem(protocolCode, bandCode, antenna);
            result.m_currentVersion = version;

            return result;
        }

        internal int SerializeSize()
        {
            // Two version bytes plus three 4-byte UInt32 values gives 2 + 12 = 14 bytes, the same
            // amount Serialize writes.
            return 1 * 2 + 4 * 3;
        }
    }
}
