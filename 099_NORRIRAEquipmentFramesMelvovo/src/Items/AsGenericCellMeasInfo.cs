using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Identity of a measured cell: Id1 is the EARFCN, Id2 the physical cell id.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Cell Identity")]
    public class AsGenericCellId : SerializableItem
    {
        private Version currentVersion;

        public AsGenericCellId()
            : this(0, 0)
        {
        }

        public AsGenericCellId(UInt32 id1, UInt32 id2)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Id1 = id1;
            Id2 = id2;
        }

        [DisplayName("EARFCN")]
        public UInt32 Id1 { get; internal set; }

        [DisplayName("Physical Cell Id")]
        public UInt32 Id2 { get; internal set; }

        internal static AsGenericCellId Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            if (version >= SerializeVersion.Version_1_0)
            {
                UInt32 id1 = reader.ReadUInt32();
                UInt32 id2 = reader.ReadUInt32();
                return new AsGenericCellId(id1, id2);
            }

            return new AsGenericCellId();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(Id1);
            writer.Write(Id2);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 4 + 4; // Major, Minor, Id1, Id2
        }
    }

    /// <summary>
    /// Measurement of a cell: Meas1 is the RSRP (dBm), Meas2 the RSRQ (dB).
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Cell Measurement")]
    public class AsGenericCellMeas : SerializableItem
    {
        private Version currentVersion;

        public AsGenericCellMeas()
            : this(0, 0)
        {
        }

        public AsGenericCellMeas(Int32 meas1, Int32 meas2)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Meas1 = meas1;
            Meas2 = meas2;
        }

        [DisplayName("RSRP (dBm)")]
        public Int32 Meas1 { get; internal set; }

        [DisplayName("RSRQ (dB)")]
        public Int32 Meas2 { get; internal set; }

        internal static AsGenericCellMeas Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            if (version >= SerializeVersion.Version_1_0)
            {
                Int32 meas1 = reader.ReadInt32();
                Int32 meas2 = reader.ReadInt32();
                return new AsGenericCellMeas(meas1, meas2);
            }

            return new AsGenericCellMeas();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(Meas1);
            writer.Write(Meas2);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 4 + 4; // Major, Minor, Meas1, Meas2
        }
    }

    /// <summary>
    /// One cell of a cell measurement report: its identity and its measurement.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Cell Measurement Information")]
    public class AsGenericCellMeasInfo : SerializableItem
    {
        private Version currentVersion;

        public AsGenericCellMeasInfo()
            : this(new AsGenericCellId(), new AsGenericCellMeas())
        {
        }

        public AsGenericCellMeasInfo(AsGenericCellId id, AsGenericCellMeas meas)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Id = id;
            Meas = meas;
        }

        [DisplayName("Cell Identity")]
        public AsGenericCellId Id { get; internal set; }

        [DisplayName("Cell Measurement")]
        public AsGenericCellMeas Meas { get; internal set; }

        internal static AsGenericCellMeasInfo Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            if (version >= SerializeVersion.Version_1_0)
            {
                AsGenericCellId id = AsGenericCellId.Deserialize(reader);
                AsGenericCellMeas meas = AsGenericCellMeas.Deserialize(reader);
                return new AsGenericCellMeasInfo(id, meas);
            }

            return new AsGenericCellMeasInfo();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            Id.Serialize(writer);
            Meas.Serialize(writer);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + Id.SerializeSize() + Meas.SerializeSize();
        }
    }
}
