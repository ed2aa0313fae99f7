/*
 * Holds a PDN address as two byte lists, IPv4 and IPv6, and treats each one as present only when
 * it is non-empty. CustomFormat turns each present list into an IPAddress string and adds it as a
 * named field. Serialize writes the version header and then both lists through
 * ObjectFrameSerializationHelper, IPv4 first. Deserialize reads the same sequence back.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Item of EPS Session Established event，PDN Address。
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(false)]
    [System.ComponentModel.DisplayName("PDN Address")]
    public partial class EpsPdnAddress : SerializableItem
    {
        /// <summary>
        /// Supplies the two header bytes in Serialize.
        /// </summary>
        private Version currentVersion;
        private ReadOnlyCollection<byte> epsIpv4Address;
        private ReadOnlyCollection<byte> epsIpv6Address;

        /// <summary>
        /// Copies each list into a fixed 4- or 16-byte array so IPAddress receives the length it
        /// accepts. A shorter list leaves trailing zero bytes, and a longer one makes CopyTo throw.
        /// </summary>
        public static void CustomFormat(NORRIRA.Decoder.Framework.Text.FormatData formatData, EpsPdnAddress propertyValue)
        {
            if (propertyValue.EpsIpv4AddressPresent)
            {
                Byte[] ip = new Byte[4];
                propertyValue.EpsIpv4Address.CopyTo(ip, 0);
                IPAddress ipAddress = new IPAddress(ip);
                formatData.AddField(Name.EpsIpv4Address, ipAddress.ToString());
            }
            if (propertyValue.EpsIpv6AddressPresent)
            {
                Byte[] ip = new Byte[16];
                propertyValue.EpsIpv6Address.CopyTo(ip, 0);
                IPAddress ipAddress = new IPAddress(ip);
                formatData.AddField(Name.EpsIpv6Address, ipAddress.ToString());
            }
        }

        /// <summary>
        /// Is there any IPv4 address here?
        /// </summary>
        public Boolean EpsIpv4AddressPresent
        {
            // Presence depends only on the count. A list of any non-zero length counts as present,
            // whether or not it has 4 bytes.
            get { return EpsIpv4Address.Count > 0; }
        }

        /// <summary>
        /// IPv4 address(4, usually)
        /// </summary>
        public ReadOnlyCollection<byte> EpsIpv4Address
        {
            get { return epsIpv4Address; }
            internal set { this.epsIpv4Address = value; }
        }

        /// <summary>
        /// Is there any IPv6 address here?
        /// </summary>
        public Boolean EpsIpv6AddressPresent
        {
            // Same count rule as IPv4, and it needs a non-null collection.
            get { return EpsIpv6Address.Count > 0; }
        }

        /// <summary>
        /// IPv6 address(16, usually)
        /// </summary>
        public ReadOnlyCollection<byte> EpsIpv6Address
        {
            get { return epsIpv6Address; }
            internal set { this.epsIpv6Address = value; }
        }

        /// <summary>
        /// Deserialize the Item.
        /// </summary>
        internal static EpsPdnAddress Deserialize(System.IO.BinaryReader reader)
        {
            Int32 major = reader.ReadByte();
            Int32 minor = reader.ReadByte();
            Version version = new Version(major, minor);

            // Lists start empty rather than null, so the presence checks and CustomFormat still
            // work when the version is below 1.0 and nothing past the header is read.
            ReadOnlyCollection<byte> epsIpv4Address = new System.Collections.Generic.List<byte>().AsReadOnly();
            ReadOnlyCollection<byte> epsIpv6Address = new System.Collections.Generic.List<byte>().AsReadOnly();
            if (version >= SerializeVersion.Version_1_0)
            {
                // IPv4 must be read before IPv6 to match the write order in Serialize.
                epsIpv4Address = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadByte()).AsReadOnly();
                epsIpv6Address = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadByte()).AsReadOnly();
            }

            return new EpsPdnAddress(epsIpv4Address, epsIpv6Address);
        }

        /// <summary>
        /// Serialize the Item
        /// </summary>
        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            // Each element is written as a single byte, matching the ReadByte used by Deserialize.
            ObjectFrameSerializationHelper.Serialize(writer, this.EpsIpv4Address, (binaryWriter, item) => binaryWriter.Write(item));
            ObjectFrameSerializationHelper.Serialize(writer, this.EpsIpv6Address, (binaryWriter, item) => binaryWriter.Write(item));
        }

        /// <summary>
        /// Return count of the Item serialized into bytes array.
        /// </summary>
        internal override int SerializeSize()
        {
            // Counts each list element as one byte, in line with the single-byte writes in
            // Serialize, and the two header bytes are added on top.
            return  /* Major Property Version */ 1 +
                    /* Minor Property Version */ 1 +
                    /* Eps Ipv4 Address */ ObjectFrameSerializationHelper.SerializeSize(this.EpsIpv4Address, item => 1) +
                    /* Eps Ipv6 Address */ ObjectFrameSerializationHelper.SerializeSize(this.EpsIpv6Address, item => 1);
        }
    }
}
