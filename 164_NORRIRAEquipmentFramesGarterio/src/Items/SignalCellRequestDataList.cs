using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    /// <summary>
    /// A cell to scan, given by its centre frequency. Wire layout: two version bytes, then the frequency.
    /// </summary>
    [Serializable]
    public class SignalCellRequestData : SerializableItem
    {
        private Version currentVersion;

        public SignalCellRequestData()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        public int Frequency { get; internal set; }

        internal static SignalCellRequestData Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            var cell = new SignalCellRequestData();
            if (version >= SerializeVersion.Version_1_0)
            {
                cell.Frequency = reader.ReadInt32();
            }

            cell.currentVersion = version;
            return cell;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(Frequency);
        }

        internal override int SerializeSize()
        {
            return 2 + sizeof(int);
        }
    }

    /// <summary>
    /// The cells of a cell scan. Wire layout: two version bytes, then the list.
    /// </summary>
    [Serializable]
    public class SignalCellRequestDataList : SerializableItem
    {
        private Version currentVersion;

        public SignalCellRequestDataList()
        {
            currentVersion = SerializeVersion.Version_1_0;
            DataList = new List<SignalCellRequestData>().AsReadOnly();
        }

        public ReadOnlyCollection<SignalCellRequestData> DataList { get; internal set; }

        internal static SignalCellRequestDataList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            var result = new SignalCellRequestDataList();
            if (version >= SerializeVersion.Version_1_0)
            {
                result.DataList = ObjectFrameSerializationHelper.DeserializeList(reader, r => SignalCellRequestData.Deserialize(r)).AsReadOnly();
            }

            result.currentVersion = version;
            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize(writer, DataList, (w, item) => item.Serialize(w));
        }

        internal override int SerializeSize()
        {
            return 2 + ObjectFrameSerializationHelper.SerializeSize(DataList, item => item.SerializeSize());
        }
    }
}
