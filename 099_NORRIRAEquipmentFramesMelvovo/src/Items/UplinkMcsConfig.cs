/*
 * Holds one uplink modulation-and-coding record of six values and converts it to and from a fixed
 * 26-byte binary layout. Each record starts with a two-byte version (major, minor), followed by
 * the six fields in a fixed order. Deserialize reads the fields in the order Serialize writes
 * them, and SerializeSize reports the total so that enclosing frames can size their output. Values
 * come from the constructor or from internal setters, so outside code can only read them.
 */
using System;
using System.IO;
using System.ComponentModel;

using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Uplink MCS Configuration")]
    public class UplinkMcsConfig : SerializableItem
    {
        /// <summary>
        /// This is a per-instance version used only by Serialize. Every constructor path sets it to
        /// 1.0, including records built by Deserialize, so a record read with a 1.1 header is
        /// written back with a 1.0 header.
        /// </summary>
        private Version currentVersion;
            
        private uint count;
        private QamBits mod;
        private uint rbCount;
        private uint sumTbSizeFirstTx;
        private uint sumTbSizeRetransTx;
        private uint uplinkTtiCount;

        /// <summary>
        /// This gives an all-zero record with modulation QamBits.None, the same values Deserialize
        /// returns when the stored version is below 1.0.
        /// </summary>
        public UplinkMcsConfig()
            : this(0, QamBits.None, 0, 0, 0, 0)
        {
            
        }

        public UplinkMcsConfig(
            uint count,
            QamBits mod,
            uint rbCount,
            uint sumTbSizeFirstTx,
            uint sumTbSizeRetransTx,
            uint uplinkTtiCount)
        {
            this.currentVersion = SerializeVersion.Version_1_0;

            this.Count = count;
            this.Mod = mod;
            this.RbCount = rbCount;
            this.SumTbSizeFirstTx = sumTbSizeFirstTx;
            this.SumTbSizeRetransTx = sumTbSizeRetransTx;
            this.UplinkTtiCount = uplinkTtiCount;
        }

        [DisplayName("Count")]
        public uint Count
        {
            get { return this.count;  }
            internal set { this.count = value; }
        }

        [DisplayName("Modulation")]
        public QamBits Mod
        {
            get { return this.mod; }
            internal set { this.mod = value; }
        }

        [DisplayName("Resource Block Count")]
        public uint RbCount
        {
            get { return this.rbCount; }
            internal set { this.rbCount = value; }
        }

        [DisplayName("Sum TB First Transmission")]
        public uint SumTbSizeFirstTx
        {
            get { return this.sumTbSizeFirstTx; }
            internal set { this.sumTbSizeFirstTx = value; }
        }

        [DisplayName("Sum TB Retransmissions")]
        public uint SumTbSizeRetransTx
        {
            get { return this.sumTbSizeRetransTx; }
            internal set { this.sumTbSizeRetransTx = value; }
        }

        [DisplayName("Uplink TTI Count")]
        public uint UplinkTtiCount
        {
            get { return this.uplinkTtiCount; }
            internal set { this.uplinkTtiCount = value; }
        }

        internal static UplinkMcsConfig Deserialize(BinaryReader reader)
        {
            // Each version part is a single byte, so the header is exactly two bytes; for example,
            // bytes 1 and 0 give version 1.0.
            int versionMajor = reader.ReadByte();
            int versionMinor = reader.ReadByte();

            Version serializedVersion = new Version(versionMajor, versionMinor);

            uint count = 0;
            QamBits mod = QamBits.None;
            uint rbCount = 0;
            uint sumTbSizeFirstTx = 0;
            uint sumTbSizeRetransTx = 0;
            uint uplinkTtiCount = 0;

            // For a version below 1.0, only the two header bytes are consumed and the defaults
            // above are returned, so any bytes that follow stay unread.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                count = reader.ReadUInt32();
                // The modulation is stored as a 32-bit signed value and cast back to QamBits as
                // is.
                mod = (QamBits)reader.ReadInt32();
                rbCount = reader.ReadUInt32();
                sumTbSizeFirstTx = reader.ReadUInt32();
                sumTbSizeRetransTx = reader.ReadUInt32();
                uplinkTtiCount = reader.ReadUInt32();
            }

            return new UplinkMcsConfig(
                count, mod, rbCount, sumTbSizeFirstTx, sumTbSizeRetransTx, uplinkTtiCount);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            writer.Write(this.Count);
            // The modulation is written as an int so that it takes four bytes and matches the
            // ReadInt32 in Deserialize.
            writer.Write((int)this.Mod);
            writer.Write(this.RbCount);
            writer.Write(this.SumTbSizeFirstTx);
            writer.Write(this.SumTbSizeRetransTx);
            writer.Write(this.UplinkTtiCount);
        }

        internal override int SerializeSize()
        {
            // The total is 2 + 6 × 4 = 26 bytes, and it must change together with Serialize
            // whenever a field is added or resized.
            return
                2 +     // serialized version
                4 +     // count
                4 +     // mod
                4 +     // rbCount
                4 +     // sumTbSizeFirstTx
                4 +     // sumTbSizeRetransTx
                4;      // uplinkTtiCount
        }
    }
}
