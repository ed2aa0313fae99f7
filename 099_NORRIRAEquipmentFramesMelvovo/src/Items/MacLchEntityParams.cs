namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Enums;

    /// <summary>
    /// MAC LCH Entity Parameters.
    /// </summary>
    /// <remarks>E2E: CREATE ENB MACLCHENTITY</remarks>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("MAC LCH Entity Parameters")]
    public class MacLchEntityParams : SerializableItem
    {
        /// <summary>
        /// Written as the first two bytes of each record. The constructors always set it to
        /// SerializeVersion.Version_1_0.
        /// </summary>
        private Version currentVersion;

        private byte logChanId;
        private byte priority;
        private byte groupId;
        private ushort prioritizedBitrate;
        private ushort buckSizeDuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="MacLchEntityParams"/> class.
        /// </summary>
        public MacLchEntityParams() : this(0, 0, 0, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MacLchEntityParams"/> class.
        /// </summary>
        /// <param name="logChanId">The logical channel ID.</param>
        /// <param name="priority">The priority.</param>
        /// <param name="groupId">The group ID.</param>
        /// <param name="prioritizedBitrate">The prioritized bit rate.</param>
        /// <param name="buckSizeDuration">Duration of the buck size.</param>
        public MacLchEntityParams(byte logChanId, byte priority, byte groupId, ushort prioritizedBitrate, ushort buckSizeDuration)
        {
            // The parameterless constructor routes here too, so a default instance carries the 1.0
            // version with every field zero.
            this.currentVersion = SerializeVersion.Version_1_0;

            this.LogChanId = logChanId;
            this.Priority = priority;
            this.GroupId = groupId;
            this.PrioritizedBitrate = prioritizedBitrate;
            this.BuckSizeDuration = buckSizeDuration;
        }

        /// <summary>
        /// Gets the logical channel ID.
        /// </summary>
        [DisplayName("Logical Channel ID")]
        public byte LogChanId
        {
            get
            {
                return this.logChanId;
            }

            internal set
            {
                this.logChanId = value;
            }
        }

        /// <summary>
        /// Gets the priority.
        /// </summary>
        public byte Priority
        {
            get
            {
                return this.priority;
            }

            internal set
            {
                this.priority = value;
            }
        }

        /// <summary>
        /// Gets the group ID.
        /// </summary>
        [DisplayName("Group ID")]
        public byte GroupId
        {
            get
            {
                return this.groupId;
            }

            internal set
            {
                this.groupId = value;
            }
        }

        /// <summary>
        /// Gets the prioritized bit rate.
        /// </summary>
        [DisplayName("Prioritized Bitrate")]
        public ushort PrioritizedBitrate
        {
            get
            {
                return this.prioritizedBitrate;
            }

            internal set
            {
                this.prioritizedBitrate = value;
            }
        }

        /// <summary>
        /// Gets the duration of the buck size.
        /// </summary>
        [DisplayName("Buck Size Duration(s)")]
        public ushort BuckSizeDuration
        {
            get
            {
                return this.buckSizeDuration;
            }

            internal set
            {
                this.buckSizeDuration = value;
            }
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>The deserializes object.</returns>
        internal static MacLchEntityParams Deserialize(BinaryReader reader)
        {
            var serializeVersion = new Version(reader.ReadByte(), reader.ReadByte());
            byte logChanId, priority, groupId;
            logChanId = priority = groupId = 0;
            ushort prioritizedBitrate = 0;
            ushort buckSizeDuration = 0;

            // An older header reads no further bytes. All five fields stay zero, matching the
            // parameterless constructor.
            if (serializeVersion >= SerializeVersion.Version_1_0)
            {
                // The three one-byte fields come first, then the two UInt16 fields, exactly as
                // Serialize writes them. The format has no tags, so any reorder shifts every later
                // value.
                logChanId = reader.ReadByte();
                priority = reader.ReadByte();
                groupId = reader.ReadByte();
                // Each UInt16 is two little-endian bytes, so the stored range is 0 to 65535.
                prioritizedBitrate = reader.ReadUInt16();
                buckSizeDuration = reader.ReadUInt16();
            }

            return new MacLchEntityParams(logChanId, priority, groupId, prioritizedBitrate, buckSizeDuration);
        }

        /// <summary>
        /// Serializes current instance to the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The version bytes must precede the fields, because Deserialize decides from them
            // whether to read anything more.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.LogChanId);
            writer.Write(this.Priority);
            writer.Write(this.GroupId);
            writer.Write(this.PrioritizedBitrate);
            writer.Write(this.BuckSizeDuration);
        }

        /// <summary>
        /// Gets the size of serialized object.
        /// </summary>
        /// <returns>The total serialized size in bytes.</returns>
        internal override int SerializeSize()
        {
            // 2 version bytes + 3 one-byte fields + 2 UInt16 fields × 2 bytes = 9. Keep this in
            // step with Serialize when a field is added or widened.
            return 9;
        }
    }
}
