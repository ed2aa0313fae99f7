using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// PLMNs that the modem found available, each with its name, RSRP and status.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Available PLMN List")]
    public class AvailablePlmnList : SerializableItem
    {
        private Version currentVersion;

        public AvailablePlmnList(ReadOnlyCollection<UserPlmnDescription> plmns)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Plmns = plmns;
        }

        [DisplayName("Available PLMNs")]
        public ReadOnlyCollection<UserPlmnDescription> Plmns { get; internal set; }

        internal static AvailablePlmnList Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            ReadOnlyCollection<UserPlmnDescription> plmns = new List<UserPlmnDescription>().AsReadOnly();
            if (version >= SerializeVersion.Version_1_0)
            {
                plmns = ObjectFrameSerializationHelper.DeserializeList<UserPlmnDescription>(
                    reader, binaryReader => UserPlmnDescription.Deserialize(binaryReader)).AsReadOnly();
            }

            return new AvailablePlmnList(plmns);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize(writer, Plmns, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + ObjectFrameSerializationHelper.SerializeSize(Plmns, item => item.SerializeSize());
        }
    }

    /// <summary>
    /// EPS bearer settings that the modem puts in its attach request: PDN type and APN.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Attach Request EPS Bearer Information")]
    public class AttachReqEpsBearerInfo : SerializableItem
    {
        private Version currentVersion;

        public AttachReqEpsBearerInfo()
            : this(default(EpsPdnType), string.Empty)
        {
        }

        public AttachReqEpsBearerInfo(EpsPdnType pdnType, string apn)
        {
            currentVersion = SerializeVersion.Version_1_0;
            PdnType = pdnType;
            Apn = apn;
        }

        [DisplayName("PDN Type")]
        public EpsPdnType PdnType { get; internal set; }

        [DisplayName("APN")]
        public string Apn { get; internal set; }

        internal static AttachReqEpsBearerInfo Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            if (version >= SerializeVersion.Version_1_0)
            {
                EpsPdnType pdnType = (EpsPdnType)reader.ReadByte();
                string apn = reader.ReadString();
                return new AttachReqEpsBearerInfo(pdnType, apn);
            }

            return new AttachReqEpsBearerInfo();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write((Byte)PdnType);
            writer.Write(Apn);
        }

        internal override int SerializeSize()
        {
            // Major, Minor, PdnType, Apn (length byte and characters)
            return 1 + 1 + 1 + Apn.Length + 1;
        }
    }

    /// <summary>
    /// Initial cell selection configuration: the EARFCNs that the modem scans first.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Initial Cell Selection Configuration")]
    public class InitialCellSelectionConfig : SerializableItem
    {
        private Version currentVersion;

        public InitialCellSelectionConfig(ReadOnlyCollection<UInt32> earfcns)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Earfcns = earfcns;
        }

        [DisplayName("EARFCNs")]
        public ReadOnlyCollection<UInt32> Earfcns { get; internal set; }

        internal static InitialCellSelectionConfig Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            ReadOnlyCollection<UInt32> earfcns = new List<UInt32>().AsReadOnly();
            if (version >= SerializeVersion.Version_1_0)
            {
                earfcns = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadUInt32()).AsReadOnly();
            }

            return new InitialCellSelectionConfig(earfcns);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize(writer, Earfcns, (binaryWriter, item) => binaryWriter.Write(item));
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + ObjectFrameSerializationHelper.SerializeSize(Earfcns, item => 4);
        }
    }
}
