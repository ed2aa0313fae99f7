/*
 * Wraps a read-only collection of PLMN descriptions and round-trips it as a two-byte version
 * header followed by the list. The list is encoded through ObjectFrameSerializationHelper, and
 * each element is handled by UserPlmnDescription's own Serialize, Deserialize and SerializeSize. A
 * header below 1.0 yields an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    public class UserPlmnDescriptionList : SerializableItem
    {
        /// <summary>
        /// Header version for Serialize; the constructor, which Deserialize also calls, always sets
        /// it to 1.0.
        /// </summary>
        private Version currentVersion;

        public UserPlmnDescriptionList(ReadOnlyCollection<UserPlmnDescription> plmn)
        {
            currentVersion = SerializeVersion.Version_1_0;

            Plmn = plmn;
        }

        [DisplayName("PLMNs")]
        public ReadOnlyCollection<UserPlmnDescription> Plmn { get; internal set; }

        internal static UserPlmnDescriptionList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            Version version = new Version(major, minor);
            // This empty default keeps Plmn from being null when the header is below 1.0 and the
            // list is not read.
            ReadOnlyCollection<UserPlmnDescription> userDescriptions = new List<UserPlmnDescription>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                userDescriptions = ObjectFrameSerializationHelper.DeserializeList<UserPlmnDescription>(
                    reader, binaryReader => UserPlmnDescription.Deserialize(binaryReader)).AsReadOnly();
            }

            return new UserPlmnDescriptionList(userDescriptions);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            // Serialize and SerializeSize pass the same list to the helper, so the reported size
            // matches the written bytes as long as each element's SerializeSize does.
            ObjectFrameSerializationHelper.Serialize(writer, Plmn, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + ObjectFrameSerializationHelper.SerializeSize(Plmn, item => item.SerializeSize()); // Major, Minor, Plmn
        }
    }
}
