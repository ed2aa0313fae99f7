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
    /// Remote IP address of a packet filter component with its mask. Address and mask are
    /// written as byte lists (4 bytes for IPv4, 16 for IPv6), as in EpsPdnAddress.
    /// </summary>
    [Serializable, CLSCompliant(false)]
    public class MaskedIpAddress : SerializableItem
    {
        private Version currentVersion;

        public MaskedIpAddress()
            : this(new List<byte>().AsReadOnly(), new List<byte>().AsReadOnly())
        {
        }

        public MaskedIpAddress(ReadOnlyCollection<byte> address, ReadOnlyCollection<byte> mask)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Address = address;
            Mask = mask;
        }

        [DisplayName("Address")]
        public ReadOnlyCollection<byte> Address { get; internal set; }

        [DisplayName("Mask")]
        public ReadOnlyCollection<byte> Mask { get; internal set; }

        internal static MaskedIpAddress Deserialize(BinaryReader reader)
        {
            Byte major = reader.ReadByte();
            Byte minor = reader.ReadByte();
            Version version = new Version(major, minor);
            if (version >= SerializeVersion.Version_1_0)
            {
                ReadOnlyCollection<byte> address = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadByte()).AsReadOnly();
                ReadOnlyCollection<byte> mask = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadByte()).AsReadOnly();
                return new MaskedIpAddress(address, mask);
            }

            return new MaskedIpAddress();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize(writer, Address, (binaryWriter, item) => binaryWriter.Write(item));
            ObjectFrameSerializationHelper.Serialize(writer, Mask, (binaryWriter, item) => binaryWriter.Write(item));
        }

        internal override int SerializeSize()
        {
            // Major, Minor, Address, Mask
            return 1 + 1
                + ObjectFrameSerializationHelper.SerializeSize(Address, item => 1)
                + ObjectFrameSerializationHelper.SerializeSize(Mask, item => 1);
        }
    }
}
