/*
 * Represents a neighbor cell as a ushort physical-layer cell ID and an int offset, written behind
 * a two-byte version header. Deserialize reads the fields only for versions at or above
 * SerializeVersion.Version_1_0; otherwise it builds the cell with both values set to zero.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [DisplayName("Frequency Neighbor Cell")]
    [CLSCompliant(false)]
    public class FreqNeighborCell : SerializableItem
    {
        private Version currentVersion;

        /// <summary>
        /// Gives the same zeroed values that Deserialize uses when the version header is too old.
        /// </summary>
        public FreqNeighborCell()
            : this(0, 0)
        { }

        public FreqNeighborCell(ushort pci, int offsetCell)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.Pci = pci;
            this.OffsetCell = offsetCell;
        }

        [DisplayName("Physical-Layer Cell ID")]
        public ushort Pci
        {
            get
            {
                return this.pci;
            }
            internal set
            {
                this.pci = value;
            }
        }
        [DisplayName("Offset Cell")]
        public int OffsetCell
        {
            get
            {
                return this.offsetCell;
            }
            internal set
            {
                this.offsetCell = value;
            }
        }

        private ushort pci;
        private int offsetCell;

        /// <summary>
        /// Reads the ushort and then the Int32, in the same order Serialize writes them.
        /// </summary>
        internal static FreqNeighborCell Deserialize(BinaryReader reader)
        {
            byte serializeMajorVersion = reader.ReadByte();
            byte serializeMinorVersion = reader.ReadByte();
            Version version = new Version(serializeMajorVersion, serializeMinorVersion);

            ushort _pci = 0;
            int _offsetCell = 0;
            if (version >= SerializeVersion.Version_1_0)
            {
                _pci = reader.ReadUInt16();
                _offsetCell = reader.ReadInt32();
            }
            return new FreqNeighborCell(_pci, _offsetCell);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(this.Pci);
            writer.Write(this.OffsetCell);
        }

        /// <summary>
        /// The size is fixed: 2 header bytes + 2 for Pci + 4 for OffsetCell = 8. This matches the
        /// widths the BinaryWriter overloads for ushort and int write in Serialize.
        /// </summary>
        internal override int SerializeSize()
        {
            return 2 + sizeof(ushort) + sizeof(int);
        }
    }
}
