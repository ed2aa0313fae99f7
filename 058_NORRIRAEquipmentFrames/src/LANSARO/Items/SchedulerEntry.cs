using System;
using System.IO;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Represents scheduler data for one RF path
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class SchedulerEntry : SerializableItem
    {
        /// <summary>
        /// Layout version used by Serialize. New entries get 1.0, and entries read from a stream
        /// keep the version read.
        /// </summary>
        Version m_currentVersion;
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulerEntry"/> class.
        /// </summary>
        public SchedulerEntry()
            : this(0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulerEntry"/> class.
        /// </summary>
        /// <param name="listNumber">The list number.</param>
        /// <param name="loopCount">The loop count.</param>
        public SchedulerEntry(byte listNumber, byte loopCount)
        {
            m_currentVersion = SerializeVersion.Version_1_0;

            this.ListNumber = listNumber;
            this.LoopCount = loopCount;
        }
        #region ScannerDataFrame Members

        #endregion

        #region IScannerDataFrame Members

        /// <summary>
        /// Gets the list to be measured.
        /// </summary>
        /// <value>The list number.</value>
        public byte ListNumber { get; internal set; }

        /// <summary>
        /// Gets of a number of how many times the list specified by ListNumber will be repeated.
        /// </summary>
        /// <value>The loop count.</value>
        public byte LoopCount { get; internal set; }
        #endregion

        #region Common.Frames.LANSARO.ISchedulerItem Members


        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);

            // Fields follow the two version bytes in this order, list number then loop count,
            // matching Deserialize.
            writer.Write(ListNumber);
            writer.Write(LoopCount);
        }

        internal override int SerializeSize()
        {
            // 4 bytes are 2 version bytes, ListNumber and LoopCount, one byte each.
            return 4;
        }

        internal static SchedulerEntry Deserialize(BinaryReader reader)
        {
            int versionMajor = reader.ReadByte();
            int versionMinor = reader.ReadByte();
            Version ver = new Version(versionMajor, versionMinor);
            byte listNumber = 0;
            byte loopCount = 0;
            // A version below 1.0 reads only the two version bytes and leaves both fields at 0.
            if (ver >= SerializeVersion.Version_1_0)
            {
                listNumber = reader.ReadByte();
                loopCount = reader.ReadByte();
            }
            // The version read is stored so that writing the entry back uses the same version
            // bytes.
            return new SchedulerEntry(listNumber, loopCount)
            {
                m_currentVersion = ver,
            };
        }
        #endregion
    }
}
