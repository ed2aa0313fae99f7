using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Represents physical radio bearer information
    /// </summary>
    [Serializable, CLSCompliant(false)]
    [DisplayName("PHY Radio Bearer Information")]
    public class PhyRbInfo : SerializableItem
    {
        #region Private Fields
        /// <summary>
        /// Version written into the header of every record; Deserialize does not carry the version
        /// it read into the new instance, so a record is always rewritten with this version.
        /// </summary>
        private Version currentVersion = SerializeVersion.Version_1_0;
        private UInt32 dlRbCount;
        private UInt32 rbIndex;
        private UInt32 ulRbSlot0Count;
        private UInt32 ulRbSlot1Count;
        #endregion
        /// <summary>
        /// Values are stored as given, with no range checks.
        /// </summary>
        public PhyRbInfo(UInt32 dlRbCount, UInt32 rbIndex, UInt32 ulRbSlot0Count, UInt32 ulRbSlot1Count)
        {
            DlRbCount = dlRbCount;
            RbIndex = rbIndex;
            UlRbSlot0Count = ulRbSlot0Count;
            UlRbSlot1Count = ulRbSlot1Count;
        }
        /// <summary>
        /// Gets the number of downlink radio bearers this instance represents
        /// </summary>
        [DisplayName("DL Radio Bearer Count")]
        public UInt32 DlRbCount
        {
            get { return dlRbCount; }
            internal set { dlRbCount = value; }
        }
        /// <summary>
        /// Gets an index
        /// </summary>
        [DisplayName("Radio Bearer Index")]
        public UInt32 RbIndex
        {
            get { return rbIndex; }
            internal set { rbIndex = value; }
        }
        /// <summary>
        /// Gets the Number of Uplink Radio Bearers in Slot 0 this instance represents
        /// </summary>
        [DisplayName("UL Radio Bearer Slot0 Count")]
        public UInt32 UlRbSlot0Count
        {
            get { return ulRbSlot0Count; }
            internal set { ulRbSlot0Count = value; }
        }
        /// <summary>
        /// Gets the Number of Uplink Radio Bearers in Slot 1 this instanced represents
        /// </summary>
        [DisplayName("UL Radio Bearer Slot1 Count")]
        public UInt32 UlRbSlot1Count
        {
            get { return ulRbSlot1Count; }
            internal set { ulRbSlot1Count = value; }
        }
        /// <summary>
        /// Deserializes data from the binary stream into a new PhyRbInfo object.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>A new PhyRbInfo object</returns>
        internal static PhyRbInfo Deserialize(BinaryReader reader)
        {
            // Every record opens with a major and a minor version byte. These two reads must stay
            // first to match the two header writes in Serialize.
            Byte majorVersion = reader.ReadByte();
            Byte minorVersion = reader.ReadByte();
            Version version = new Version(majorVersion, minorVersion);

            UInt32 dlRbCount = 0;
            UInt32 phyRbIndex = 0;
            UInt32 ulRbSlot0Count = 0;
            UInt32 ulRbSlot1Count = 0;

            // A record below Version_1_0 carries no payload here. Only the two header bytes are
            // consumed, and all four counts stay zero.
            if (version >= SerializeVersion.Version_1_0)
            {
                // Read order must match the write order in Serialize. Each value is a 4-byte
                // little-endian UInt32.
                dlRbCount = reader.ReadUInt32();
                phyRbIndex = reader.ReadUInt32();
                ulRbSlot0Count = reader.ReadUInt32();
                ulRbSlot1Count = reader.ReadUInt32();
            }

            return new PhyRbInfo(dlRbCount, phyRbIndex, ulRbSlot0Count, ulRbSlot1Count);
        }
        /// <summary>
        /// Serializes the object implementing data to the binary stream.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The Byte casts keep the header at exactly two bytes. A version part above 255 would
            // wrap.
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(DlRbCount);
            writer.Write(RbIndex);
            writer.Write(UlRbSlot0Count);
            writer.Write(UlRbSlot1Count);
        }
        /// <summary>
        /// Gets the size of the object implementatin if serialized.
        /// </summary>
        /// <returns>The serialized size.</returns>
        internal override int SerializeSize()
        {
            // 2 header bytes + 4 counts × 4 bytes = 18. This must change together with Serialize.
            return 18;
        }
    }
}
