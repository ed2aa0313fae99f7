/*
 * Holds a pair of 16-bit port numbers and converts it to and from a fixed six-byte binary record
 * made of two version bytes followed by Low and High. Deserialize reads the version first and
 * reads the two ports only when that version is at least SerializeVersion.Version_1_0. Serialize,
 * Deserialize and SerializeSize must therefore keep the same field order and byte count.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Protocol port range
    /// </summary>
    [Serializable, CLSCompliant(false)]
    public class ProtocolPortRange : SerializableItem
    {
        #region Member
        /// <summary>
        /// Written in front of every record and set only in the constructor, so a deserialized item
        /// is always written back with Version_1_0.
        /// </summary>
        private Version currentVersion;
        private UInt16 low;
        private UInt16 high;
        #endregion

        #region CTOR
        public ProtocolPortRange()
            : this(0, 0)
        {
        }
        public ProtocolPortRange(UInt16 low, UInt16 high)
        {
            currentVersion = SerializeVersion.Version_1_0;

            // Both values are stored as given, and no ordering between Low and High is enforced
            // here.
            Low = low;
            High = high;
        }
        #endregion

        #region Property
        public UInt16 Low
        {
            get
            {
                return low;
            }
            internal set
            {
                low = value;
            }
        }

        public UInt16 High
        {
            get
            {
                return high;
            }
            internal set
            {
                high = value;
            }
        }
        #endregion

        #region Callback
        #endregion

        #region private Method
        internal static ProtocolPortRange Deserialize(BinaryReader reader)
        {
            Byte majorVersion = reader.ReadByte();
            Byte minorVersion = reader.ReadByte();
            Version v = new Version(majorVersion, minorVersion);
            // Below 1.0 only the two version bytes are consumed, and an empty range of 0 to 0 is
            // returned.
            if (v >= SerializeVersion.Version_1_0)
            {
                UInt16 low = reader.ReadUInt16();
                UInt16 high = reader.ReadUInt16();

                return new ProtocolPortRange(low, high);
            }

            return new ProtocolPortRange();
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(Low);
            writer.Write(High);
        }

        internal override Int32 SerializeSize()
        {
            // Two version bytes plus two UInt16 fields give 2 + 2 + 2 = 6, matching the writes in
            // Serialize.
            return 2 + 2 + 2;
        }
        #endregion
    }
}
