/*
 * Models one MIMO measurement and moves it to and from a versioned binary layout. Serialize writes
 * a two-byte major/minor header, the fixed fields in declaration order and then the channel matrix
 * list through ObjectFrameSerializationHelper. Deserialize reads the same sequence back into a new
 * instance, and SerializeSize sums the bytes of that layout. All three must change together,
 * because a field added or reordered in one shifts every later read.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;

using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [Serializable]
    [CLSCompliant(false)]
    public class Mimo
        : SerializableItem
    {
        /// <summary>
        /// Header version stamped by Serialize, with Major and Minor each written as one byte.
        /// </summary>
        private static readonly Version CurrentVersion = SerializeVersion.Version_1_0;

        private int scannerBaseStationIdentity;
        private int physicalCellIdentity;
        private byte numberOfReceivedAntennas;
        private byte numberOfTransmitAntennas;
        private ushort numberOfRb;
        private ushort numberOfMeasurementTimes;
        /// <summary>
        /// Initialize sets this to an empty collection, so a new Mimo holds an empty list, not
        /// null.
        /// </summary>
        private Collection<ChannelMatrix> optionalMimoChannelMatrix;

        public Mimo()
        {
            Initialize();
        }

        public int ScannerBaseStationIdentity
        {
            get { return this.scannerBaseStationIdentity; }

            internal set { this.scannerBaseStationIdentity = value; }
        }

        public int PhysicalCellIdentity
        {
            get { return this.physicalCellIdentity; }

            internal set { this.physicalCellIdentity = value; }
        }

        public byte NumberOfReceivedAntennas
        {   
            get { return this.numberOfReceivedAntennas; }

            internal set { this.numberOfReceivedAntennas = value; }
        }

        public byte NumberOfTransmitAntennas
        {
            get { return this.numberOfTransmitAntennas; }
            internal set { this.numberOfTransmitAntennas = value; }
        }

        public ushort NumberOfRb
        {
            get { return this.numberOfRb; }
            set { this.numberOfRb = value; }
        }

        public ushort NumberOfMeasurementTimes
        {
            get { return this.numberOfMeasurementTimes; }

            internal set { this.numberOfMeasurementTimes = value; }
        }

        public Collection<ChannelMatrix> OptionalMimoChannelMatrix
        {
            get { return this.optionalMimoChannelMatrix; }

            internal set { this.optionalMimoChannelMatrix = value; }
        }

        /// <summary>
        /// Reads the two version bytes first; if the version is below Version_1_0 the body is not
        /// read, and a Mimo with zero counts and an empty matrix list is returned.
        /// </summary>
        internal static Mimo Deserialize(BinaryReader reader)
        {
            var versionMajor = reader.ReadByte();
            var versionMinor = reader.ReadByte();
            var version = new Version(versionMajor, versionMinor);

            var mimoFrame = new Mimo();

            if (version >= SerializeVersion.Version_1_0)
            {
                mimoFrame.ScannerBaseStationIdentity = reader.ReadInt32();
                mimoFrame.PhysicalCellIdentity = reader.ReadInt32();
                mimoFrame.NumberOfReceivedAntennas = reader.ReadByte();
                mimoFrame.NumberOfTransmitAntennas = reader.ReadByte();
                mimoFrame.NumberOfRb = reader.ReadUInt16();
                mimoFrame.NumberOfMeasurementTimes = reader.ReadUInt16();
                // The helper reads each element with ChannelMatrix.Deserialize; its list is
                // wrapped in a new Collection that replaces the empty one made by the constructor.
                mimoFrame.OptionalMimoChannelMatrix = new Collection<ChannelMatrix>(DataModel.ObjectFrameSerializationHelper.DeserializeList<ChannelMatrix>(reader, ChannelMatrix.Deserialize));
            }
            return mimoFrame;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)Mimo.CurrentVersion.Major);
            writer.Write((byte)Mimo.CurrentVersion.Minor);

            // Order must mirror Deserialize exactly: Int32, Int32, byte, byte, UInt16, UInt16,
            // then the matrix list.
            writer.Write(this.ScannerBaseStationIdentity);
            writer.Write(this.PhysicalCellIdentity);
            writer.Write(this.NumberOfReceivedAntennas);
            writer.Write(this.NumberOfTransmitAntennas);
            writer.Write(this.NumberOfRb);
            writer.Write(this.NumberOfMeasurementTimes);
            DataModel.ObjectFrameSerializationHelper.Serialize<ChannelMatrix>(writer, this.OptionalMimoChannelMatrix, (binaryWriter, item) => item.Serialize(binaryWriter));
        }
        /// <summary>
        /// Must equal the bytes Serialize writes; the fixed part is 2 + 4 + 4 + 1 + 1 + 2 + 2 = 16
        /// bytes, and the helper adds the list's size from each ChannelMatrix.SerializeSize.
        /// </summary>
        internal override int SerializeSize()
        {
            var size = 2;   //MajorMinorVersion

            size += 4;  //scannerBaseStationIdentity
            size += 4;  //physicalCellIdentity
            size += 1;  //numberOfReceivedAntennas
            size += 1;  //numberOfTransmitAntennas
            size += 2;  //numberOfRb

            size += 2;  //numberOfMeasurementTimes
            size += DataModel.ObjectFrameSerializationHelper.SerializeSize<ChannelMatrix>(this.OptionalMimoChannelMatrix, result => result.SerializeSize());

            return size;
        }

        private void Initialize()
        {
            OptionalMimoChannelMatrix = new Collection<ChannelMatrix>();
            NumberOfReceivedAntennas = 0;
            NumberOfTransmitAntennas = 0;
        }
    }
}
