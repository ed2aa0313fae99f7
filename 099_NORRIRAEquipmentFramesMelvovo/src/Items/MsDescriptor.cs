namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    /// <summary>
    /// Represents the MS descriptor.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class MsDescriptor : SerializableItem
    {
        /// <summary>
        /// The current serialization version.
        /// </summary>
        private Version currentVersion;
        private ulong mac;
        private string networkDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="MsDescriptor"/> class.
        /// </summary>
        /// <param name="mac">The MAC address.</param>
        /// <param name="networkDescriptor">The network descriptor.</param>
        public MsDescriptor(ulong mac, string networkDescriptor)
        {
            // The version is set here rather than taken from the stream, so a reloaded descriptor
            // is written back in the current layout.
            this.currentVersion = SerializeVersion.Version_1_0;
            this.Mac = mac;
            this.NetworkDescriptor = networkDescriptor;
        }

        /// <summary>
        /// Gets the MAC address.
        /// </summary>
        public ulong Mac
        {
            get
            {
                return this.mac;
            }

            internal set
            {
                this.mac = value;
            }
        }

        /// <summary>
        /// Gets the network descriptor.
        /// </summary>
        public string NetworkDescriptor
        {
            get
            {
                return this.networkDescriptor;
            }

            internal set
            {
                this.networkDescriptor = value;
            }
        }

        /// <summary>
        /// Deserializes the class instance from the serialization stream.
        /// </summary>
        /// <param name="reader">The BinaryReader to read from.</param>
        /// <returns>Returns the deserialized instance.</returns>
        internal static MsDescriptor Deserialize(BinaryReader reader)
        {
            var majorVersion = reader.ReadByte();
            var minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);

            // A stream older than 1.0 yields MAC 0 and an empty descriptor rather than null, so
            // the result can still be serialized.
            var mac = 0ul;
            var name = string.Empty;

            if (version >= SerializeVersion.Version_1_0)
            {
                mac = reader.ReadUInt64();
                // ReadString expects the length-prefixed form produced by
                // BinaryWriter.Write(string) in Serialize.
                name = reader.ReadString();
            }

            return new MsDescriptor(mac, name);
        }

        /// <summary>
        /// The method specifies serialization to a serialization stream.
        /// </summary>
        /// <param name="writer">A BinaryWriter to write to.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.Mac);
            // BinaryWriter.Write(string) throws on null, so NetworkDescriptor must be non-null
            // before saving.
            writer.Write(this.NetworkDescriptor);
        }

        /// <summary>
        /// Gets the serialized size of this instance.
        /// </summary>
        /// <returns>Returns the serialized size.</returns>
        internal override int SerializeSize()
        {
            // This counts two version bytes, eight MAC bytes, the UTF-8 bytes of the descriptor and
            // its 7-bit encoded length prefix. For "abc" that is 2 + 8 + 3 + 1 = 14. A null descriptor throws
            // here.
            return sizeof(byte) + sizeof(byte) + sizeof(ulong) + CommandArgDescr.StringSize(this.NetworkDescriptor);
        }
    }
}
