using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Represents timing data for one RF path
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class RfPathTimingBlock : SerializableItem
    {
        /// <summary>
        /// Layout version used by Serialize. Constructors set 1.1, and Deserialize replaces it with
        /// the version read, so an item written back keeps the layout it was read with.
        /// </summary>
        Version m_currentVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="RfPathTimingBlock"/> class.
        /// </summary>
        public RfPathTimingBlock()
            : this(0, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RfPathTimingBlock"/> class.
        /// </summary>
        /// <param name="rfPathIndex">Index of the RF path for which this block provides timing data.</param>
        /// <param name="optionalTimeOffset">SampledValue for Time Offset.</param>
        /// <param name="optionalDelaySpread">SampledValue for Delay Spread.</param>
        public RfPathTimingBlock(uint rfPathIndex, IntSampledValue optionalTimeOffset, IntSampledValue optionalDelaySpread)
        {
            m_currentVersion = SerializeVersion.Version_1_1;

            this.RfPathIndex = rfPathIndex;
            this.OptionalTimeOffset = optionalTimeOffset;
            this.OptionalDelaySpread = optionalDelaySpread;
        }

        /// <summary>
        /// Gets the index of the RF path for which this block provides timing data.
        /// </summary>
        /// <value>The index of the RF path for which this block provides timing data.</value>
        public uint RfPathIndex { get; internal set; }

        /// <summary>
        /// Gets a SampledValue. The valid value range for Time Offset Can 0 to 65535, representing 0 to 65535 nanoseconds, inclusively.
        /// </summary>
        /// <value>The SampledValue.</value>
        public IntSampledValue OptionalTimeOffset { get; internal set; }

        /// <summary>
        /// Gets a SampledValue. The range of time over which a pulse energy of a radio channel is above a certain level of its maximum. The valid value range for Delay Spread is 0 to 65535, representing 0 to 65535 nanoseconds, inclusively.
        /// </summary>
        /// <value>The SampledValue.</value>
        public IntSampledValue OptionalDelaySpread { get; internal set; }
        #region ScannerDataFrame Members

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);

            // The 1.0 layout has no flag byte. It always carries the index followed by both
            // values, time offset first, so this branch runs only when both values are present.
            if (m_currentVersion == SerializeVersion.Version_1_0 && OptionalTimeOffset != null && OptionalDelaySpread != null)
            {
                writer.Write(RfPathIndex);
                OptionalTimeOffset.Serialize(writer);
                OptionalDelaySpread.Serialize(writer);
            }
            else if (m_currentVersion >= SerializeVersion.Version_1_1 )
            {
                writer.Write(RfPathIndex);
                // Version 1.1 and later write a flag byte after the index. Value1 marks the time
                // offset and Value2 the delay spread, and a value follows only if its flag is set.
                // With both present the byte is Value1 | Value2.
                OptionalValues optionals = OptionalValues.None;
                if (OptionalTimeOffset != null) optionals = OptionalValues.Value1;
                optionals |= (OptionalDelaySpread != null ? OptionalValues.Value2 : OptionalValues.None);
                writer.Write((byte)optionals);
                // The order must match Deserialize: time offset before delay spread.
                if ((optionals & OptionalValues.Value1) == OptionalValues.Value1) OptionalTimeOffset.Serialize(writer);
                if ((optionals & OptionalValues.Value2) == OptionalValues.Value2) OptionalDelaySpread.Serialize(writer);
            }
        }

        internal static RfPathTimingBlock Deserialize(BinaryReader reader)
        {
            byte versionMajor = reader.ReadByte();
            byte versionMinor = reader.ReadByte();
            Version ver = new Version(versionMajor, versionMinor);
            uint rfPathIndex = 0;
            IntSampledValue timeOffset = null;
            IntSampledValue delaySpread = null;


            // A 1.0 stream always holds both values, so both are read without checking any flags.
            if (ver == SerializeVersion.Version_1_0)
            {
                rfPathIndex = reader.ReadUInt32();
                timeOffset = IntSampledValue.Deserialize(reader);
                delaySpread = IntSampledValue.Deserialize(reader);
            }
            else if (ver >= SerializeVersion.Version_1_1)
            {
                // Versions from 1.1 up read the flag byte. A value whose flag is clear stays null.
                rfPathIndex = reader.ReadUInt32();
                OptionalValues optionals = (OptionalValues)reader.ReadByte();
                if ((optionals & OptionalValues.Value1) == OptionalValues.Value1) timeOffset = IntSampledValue.Deserialize(reader);
                if ((optionals & OptionalValues.Value2) == OptionalValues.Value2) delaySpread = IntSampledValue.Deserialize(reader);
            }

            RfPathTimingBlock ret = new RfPathTimingBlock(rfPathIndex, timeOffset, delaySpread );
            // Keeps the version from the stream instead of the constructor's 1.1, so a 1.0 record
            // is written back as 1.0.
            ret.m_currentVersion = ver;
            return ret;
        }

        internal override int SerializeSize()
        {
            // 7 bytes are 2 version bytes, the 4-byte RfPathIndex and the 1-byte flag field; the 1.0
            // layout has no flag field, so it uses 6. Each value that is present adds its own size.
            return (m_currentVersion == SerializeVersion.Version_1_0 ? 6 : 7) + (OptionalTimeOffset != null ? OptionalTimeOffset.SerializeSize() : 0) + (OptionalDelaySpread != null ? OptionalDelaySpread.SerializeSize() : 0);
        }

        #endregion

    }
}
