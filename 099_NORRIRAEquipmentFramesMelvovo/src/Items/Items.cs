/*
 * Formats network-address values for display and defines three binary-serializable descriptors: a
 * command argument, a command with its list of arguments, and a component version. The formatter
 * accepts either one NetworkAddress or a read-only collection of them and adds one text field per
 * address under the same name. Each descriptor's Serialize writes a two-byte format header (major,
 * minor) and then its fields in a fixed order. The static Deserialize reads the same order back,
 * and SerializeSize predicts the byte count, so a field added to one of the three methods must be
 * added to the other two at the same position. CommandDesc nests its CommandArgDescr items through
 * ObjectFrameSerializationHelper, and each item carries its own header.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    #region Formatter class

    /// <summary>
    /// Both value shapes go through the same per-address routine, so a collection shows up as
    /// repeated fields that all share one name.
    /// </summary>
    internal class NetworkAddressFormatter : ICustomPropertyFormatter
    {
        #region ICustomPropertyFormatter Members

        public void Format(FormatData formatData, object value, string name)
        {
            // The single-address case is tried first; if it matches, the method returns before
            // trying the collection cast.
            NetworkAddress networkAddress = value as NetworkAddress;
            if (networkAddress != null)
            {
                FormatNetworkAddress(formatData, networkAddress, name);
                return;
            }

            // A null value, a value of any other type, or an empty collection falls through here
            // and adds no field at all.
            ReadOnlyCollection<NetworkAddress> addresses = value as ReadOnlyCollection<NetworkAddress>;
            if (addresses == null) return;
            foreach (NetworkAddress address in addresses)
            {
                FormatNetworkAddress(formatData, address, name);
            }
        }

        /// <summary>
        /// The Address string wins over IPAddress, even when both are set; if both are null the
        /// field is still added, with an empty string, so the name always shows up.
        /// </summary>
        private static void FormatNetworkAddress(FormatData formatData, NetworkAddress networkAddress, string name)
        {
            string addr = null;
            if (networkAddress.Address != null)
                addr = networkAddress.Address;
            else if (networkAddress.IPAddress != null)
                addr = networkAddress.IPAddress.ToString();
            if (addr == null)
                addr = string.Empty;

            formatData.AddField(name, addr);
        }

        #endregion

    }

    #endregion

    #region CommandArgDescr serializable class

    [Serializable]
    [System.CLSCompliant(false)]
    public class CommandArgDescr : SerializableItem
    {
        #region CommandArgDescr Fields

        /// <summary>
        /// The constructor always sets this to SerializeVersion.Version_1_0, whatever header the
        /// data was read with, so a deserialized object is written back with that header.
        /// </summary>
        private Version currentVersion;
        private string name;
        private string argType;
        private string description;
        private bool isMandatory;
        private int rangeMin;
        private int rangeMax;
        private string enumNames;

        #endregion

        #region CommandArgDescr public properties

        public string Name
        {
            get { return this.name; }
            // Setters are internal, so code outside the assembly can only set these values through
            // the constructor.
            internal set
            {
                this.name = value;
            }
        }

        public string ArgType
        {
            get { return this.argType; }
            internal set { this.argType = value; }
        }
        public string Description
        {
            get { return this.description; }
            internal set { this.description = value; }
        }
        public bool IsMandatory
        {
            get { return this.isMandatory; }
            internal set { this.isMandatory = value; }
        }
        public int RangeMin
        {
            get { return this.rangeMin; }
            internal set { this.rangeMin = value; }
        }
        public int RangeMax
        {
            get { return this.rangeMax; }
            internal set { this.rangeMax = value; }
        }
        public string EnumNames
        {
            get { return this.enumNames; }
            internal set { this.enumNames = value; }
        }


        #endregion

        #region constructors
        /// <summary>
        /// Strings are stored as given without null checks, but Serialize and SerializeSize both
        /// need them to be non-null, because BinaryWriter.Write(string) and Encoding.GetByteCount
        /// throw on null.
        /// </summary>
        public CommandArgDescr(string name, string argType, string description, bool isMandatory,
                                int rangeMin, int rangeMax, string enumNames)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Name = name;
            ArgType = argType;
            Description = description;
            IsMandatory = isMandatory;
            RangeMin = rangeMin;
            RangeMax = rangeMax;
            EnumNames = enumNames;
        }
        #endregion

        #region public Methods
        internal static CommandArgDescr Deserialize(BinaryReader reader)
        {
            Version deserializableVersion;
            // The two header bytes come before any field and are read first, which moves the
            // stream past them even when no fields follow.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            deserializableVersion = new Version(major, minor);
            // set default value if field is not in the binary stream
            string ncName = string.Empty;
            string ncArgType = string.Empty;
            string ncDescription = string.Empty;
            bool ncIsMandatory = false;
            int ncRangeMin = 0;
            int ncRangeMax = 0;
            string ncEnumNames = string.Empty;
            // A header older than Version_1_0 means no fields are read, so the empty and zero
            // defaults above are returned and the stream stays just past the header.
            if (deserializableVersion >= SerializeVersion.Version_1_0)
            {
                // The read order must match Serialize exactly: three strings, the bool, the two
                // Int32 values, then EnumNames.
                ncName = reader.ReadString();
                ncArgType = reader.ReadString();
                ncDescription = reader.ReadString();
                ncIsMandatory = reader.ReadBoolean();
                ncRangeMin = reader.ReadInt32();
                ncRangeMax = reader.ReadInt32();
                ncEnumNames = reader.ReadString();
            }
            return new CommandArgDescr(ncName, ncArgType, ncDescription, ncIsMandatory,
                                                ncRangeMin, ncRangeMax, ncEnumNames);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // The header is written as two single bytes, so any version component above 255 would
            // be cut down to its low byte.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            // BinaryWriter writes each string as a 7-bit-encoded length prefix followed by its
            // encoded bytes, which is the layout StringSize counts.
            writer.Write(Name);
            writer.Write(ArgType);
            writer.Write(Description);
            writer.Write(IsMandatory);
            writer.Write(RangeMin);
            writer.Write(RangeMax);
            writer.Write(EnumNames);

        }

        /// <summary>
        /// Each string is counted as its UTF-8 byte count plus its length prefix. With every string
        /// empty the total is 2 + 1 + 1 + 1 + 1 + 4 + 4 + 1 = 15 bytes, matching what Serialize
        /// writes.
        /// </summary>
        internal override int SerializeSize()
        {
            return
                                2  // currentVersion.Major + currentVersion.Minor      
                                + StringSize(this.Name)
                                + StringSize(this.ArgType)
                                + StringSize(this.Description)
                                + 1 // IsMandatory
                                + 4 // RangeMin
                                + 4 // RangeMax
                                + StringSize(this.EnumNames)
                                ;
        }

        /// <summary>
        /// This mirrors the 7-bit length prefix: each full 7 bits of the byte count past the first
        /// group adds one prefix byte. For example, 127 bytes gives a 1-byte prefix and 128 in
        /// total; 200 bytes gives prefix 2 (200 ≥ 128, then 1) and 202 in total; 16384 bytes gives
        /// prefix 3 and 16387 in total.
        /// </summary>
        internal static int StringSize(string value)
        {
            // The count is taken in UTF-8, so non-ASCII characters count as several bytes each;
            // for instance, "é" counts as 2 bytes plus a 1-byte prefix.
            int byteCount = System.Text.Encoding.UTF8.GetByteCount(value);
            int prefix = 1;
            // The loop condition uses the byte count itself, so an empty string keeps the 1-byte
            // prefix and counts as 1.
            for (int v = byteCount; v >= 0x80; v >>= 7)
                prefix++;
            return byteCount + prefix;
        }

        #endregion

    }

    #endregion

    #region CommandDesc serializable class

    [Serializable]
    [System.CLSCompliant(false)]
    public class CommandDesc : SerializableItem
    {
        #region CommandDesc Fields

        /// <summary>
        /// This is the serialization format header, separate from the command's own fields; it is
        /// fixed at Version_1_0 by the constructor.
        /// </summary>
        private Version currentVersion;

        private int index;
        private string module;
        private string command;
        private string description;
        private string keywords;
        private bool isPrivate;
        /// <summary>
        /// This holds whatever the constructor was given; after Deserialize it is never null,
        /// because the default there is an empty list.
        /// </summary>
        private ReadOnlyCollection<CommandArgDescr> arguments;

        #endregion

        #region CommandDesc public properties

        public int Index
        {
            get { return this.index; }
            internal set { this.index = value; }
        }
        public string Module
        {
            get { return this.module; }
            internal set
            {
                this.module = value;
            }
        }

        public string Command
        {
            get { return this.command; }
            internal set { this.command = value; }
        }
        public string Description
        {
            get { return this.description; }
            internal set { this.description = value; }
        }
        public string Keywords
        {
            get { return this.keywords; }
            internal set { this.keywords = value; }
        }
        public bool IsPrivate
        {
            get { return this.isPrivate; }
            internal set { this.isPrivate = value; }
        }
        public int ArgQty
        {
            // This reads the collection's Count directly, so it fails when Arguments was
            // constructed as null.
            get { return this.Arguments.Count; }
        }
        public ReadOnlyCollection<CommandArgDescr> Arguments
        {
            get { return this.arguments; }
            internal set { this.arguments = value; }
        }


        #endregion

        #region constructors
        public CommandDesc(int index, string module, string command,
                                string description, string keywords,
                                bool isPrivate, ReadOnlyCollection<CommandArgDescr> arguments)
        {
            currentVersion = SerializeVersion.Version_1_0;

            Index = index;
            Module = module;
            Command = command;
            Description = description;
            Keywords = keywords;
            IsPrivate = isPrivate;
            Arguments = arguments;
        }
        #endregion

        #region public Methods
        internal static CommandDesc Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version deserializableVersion = new Version(major, minor);
            // set default value if field is not in the binary stream
            int ncIndex = 0;
            string ncModule = string.Empty;
            string ncCommand = string.Empty;
            string ncDescription = string.Empty;
            string ncKeywords = string.Empty;
            bool ncIsPrivate = false;
            // An empty list is the default, so a header older than Version_1_0 still yields a
            // usable, empty Arguments collection.
            ReadOnlyCollection<CommandArgDescr> ncArguments = 
                new System.Collections.Generic.List<CommandArgDescr>().AsReadOnly();

            if (deserializableVersion >= SerializeVersion.Version_1_0)
            {
                // The read order must match Serialize: the Int32 index, four strings, the bool,
                // then the argument list.
                ncIndex = reader.ReadInt32();
                ncModule = reader.ReadString();
                ncCommand = reader.ReadString();
                ncDescription = reader.ReadString();
                ncKeywords = reader.ReadString();
                ncIsPrivate = reader.ReadBoolean();

                // The helper takes care of the list framing; the lambda parameter named registry
                // is the same reader, handed to CommandArgDescr.Deserialize for each item, which
                // reads that item's own header and fields.
                ncArguments = ObjectFrameSerializationHelper.DeserializeList(
                                        reader,
                                        registry =>
                                        {
                                            return CommandArgDescr.Deserialize(registry);
                                        }).AsReadOnly();
            }

            return new CommandDesc(ncIndex,
                                    ncModule,
                                    ncCommand,
                                    ncDescription,
                                    ncKeywords,
                                    ncIsPrivate,
                                    ncArguments
                                    );
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            writer.Write(Index);
            writer.Write(Module);
            writer.Write(Command);
            writer.Write(Description);
            writer.Write(Keywords);
            writer.Write(IsPrivate);
            // Each argument writes itself, its own two-byte header included, inside whatever list
            // framing the helper adds.
            ObjectFrameSerializationHelper.Serialize(
                                        writer,
                                        Arguments,
                                        (binWriter, item) => item.Serialize(binWriter)
                                        );
        }

        /// <summary>
        /// The fixed parts add up to 2 + 4 + 1 = 7 bytes. The four strings add StringSize each, and
        /// the helper adds the list framing plus each argument's own SerializeSize, so the total
        /// grows with the argument count.
        /// </summary>
        internal override int SerializeSize()
        {
            return   2       // currentVersion.Major + currentVersion.Minor      
                    + 4       // Index
                    + CommandArgDescr.StringSize(Module)
                    + CommandArgDescr.StringSize(Command)
                    + CommandArgDescr.StringSize(Description)
                    + CommandArgDescr.StringSize(Keywords)
                    + 1    // IsPrivate
                    + ObjectFrameSerializationHelper.SerializeSize(
                                                Arguments,
                                                item => item.SerializeSize()
                                                )
                    ;
        }

        #endregion

    }

    #endregion

    #region ComponentVersion serializable class

    [Serializable]
    [System.CLSCompliant(false)]
    public class ComponentVersion : SerializableItem
    {
        #region ComponentVersion Fields

        /// <summary>
        /// This is the serialization header version, which is different from the Major and Minor
        /// properties below that hold the component's own version numbers.
        /// </summary>
        private Version currentVersion;

        private byte major;
        private byte minor;
        private byte patch;
        private byte flags;
        /// <summary>
        /// Revision is the only multi-byte field here; BinaryWriter writes it as four little-endian
        /// bytes.
        /// </summary>
        private uint revision;

        #endregion

        #region ComponentVersion public properties

        public byte Major
        {
            get { return this.major; }
            internal set
            {
                this.major = value;
            }
        }

        public byte Minor
        {
            get { return this.minor; }
            internal set { this.minor = value; }
        }
        public byte Patch
        {
            get { return this.patch; }
            internal set { this.patch = value; }
        }
        public byte Flags
        {
            get { return this.flags; }
            internal set { this.flags = value; }
        }
        public uint Revision
        {
            get { return this.revision; }
            internal set { this.revision = value; }
        }


        #endregion

        #region constructors
        /// <summary>
        /// All fields are value types, so unlike the other two descriptors nothing here can be null
        /// at serialization time.
        /// </summary>
        public ComponentVersion(byte major, byte minor, byte patch, byte flags, uint revision)
        {
            currentVersion = SerializeVersion.Version_1_0;

            Major = major;
            Minor = minor;
            Patch = patch;
            Flags = flags;
            Revision = revision;
        }
        #endregion

        #region public Methods
        internal static ComponentVersion Deserialize(BinaryReader reader)
        {
            // These locals hold the format header, not the component's version; the component's
            // own Major and Minor are read into ncMajor and ncMinor below.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version deserializableVersion = new Version(major, minor);
            // set default value if field is not in the binary stream
            byte ncMajor = 0;
            byte ncMinor = 0;
            byte ncPatch = 0;
            byte ncFlags = 0;
            uint ncRevision = 0;

            // A header older than Version_1_0 returns an all-zero version (0.0.0, flags 0,
            // revision 0) without reading further.
            if (deserializableVersion >= SerializeVersion.Version_1_0)
            {
                ncMajor = reader.ReadByte();
                ncMinor = reader.ReadByte();
                ncPatch = reader.ReadByte();
                ncFlags = reader.ReadByte();
                ncRevision = reader.ReadUInt32();
            }

            return new ComponentVersion(ncMajor,
                                        ncMinor,
                                        ncPatch,
                                        ncFlags,
                                        ncRevision
                                        );
        }

        /// <summary>
        /// The header bytes come from currentVersion and the next two bytes from the component's
        /// own Major and Minor, so the first four bytes hold two different version pairs.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            writer.Write(Major);
            writer.Write(Minor);
            writer.Write(Patch);
            writer.Write(Flags);
            writer.Write(Revision);
        }

        /// <summary>
        /// The size is fixed at 2 + 1 + 1 + 1 + 1 + 4 = 10 bytes for every instance, because no
        /// field has variable length.
        /// </summary>
        internal override int SerializeSize()
        {
            return    2       // currentVersion.Major + currentVersion.Minor      
                    + 1       // Major
                    + 1       // Minor
                    + 1       // Patch
                    + 1       // Flags
                    + 4       // Revision
                   ;
        }

        #endregion

    }

    #endregion

}
