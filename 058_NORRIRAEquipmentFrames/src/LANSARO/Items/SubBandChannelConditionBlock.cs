using System;
using System.IO;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Channel conditions
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class SubBandChannelConditionBlock : SerializableItem
    {
        /// <summary>
        /// Layout version used by Serialize. New blocks get 1.1, and blocks read from a stream keep
        /// the version read, which selects one of the two field orders below.
        /// </summary>
        Version m_currentVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubBandChannelConditionBlock"/> class.
        /// </summary>
        public SubBandChannelConditionBlock()
            : this(0, 0, 0, 0, 0, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubBandChannelConditionBlock"/> class.
        /// </summary>
        /// <param name="ecqiL1CL">EcqiL1CL</param>
        /// <param name="ecqiL1OL">EcqiL1OL</param>
        /// <param name="ecqiL2CL1">EcqiL2CL1</param>
        /// <param name="ecqiL2CL2">EcqiL2CL2</param>
        /// <param name="ecqiL2OL1">EcqiL2OL1</param>
        /// <param name="ecqiL2OL2">EcqiL2OL2</param>
        /// <param name="channelCondition">Channel condition</param>
        public SubBandChannelConditionBlock(byte ecqiL1CL, byte ecqiL1OL, byte ecqiL2CL1, byte ecqiL2CL2, byte ecqiL2OL1, byte ecqiL2OL2, float channelCondition)
        {
            m_currentVersion = SerializeVersion.Version_1_1;

            this.EcqiL1CL = ecqiL1CL;
            this.EcqiL1OL = ecqiL1OL;
            this.EcqiL2CL1 = ecqiL2CL1;
            this.EcqiL2CL2 = ecqiL2CL2;
            this.EcqiL2OL1 = ecqiL2OL1;
            this.EcqiL2OL2 = ecqiL2OL2;
            this.ChannelCondition = channelCondition;
        }

        /// <summary>
        /// Gets the ecqi L1 CL.
        /// </summary>
        /// <value>The ecqi L1 CL.</value>
        public byte EcqiL1CL { get; internal set; }

        /// <summary>
        /// Gets the ecqi L1 OL.
        /// </summary>
        /// <value>The ecqi L1 OL.</value>
        public byte EcqiL1OL { get; internal set; }

        /// <summary>
        /// Gets the ecqi L2 CL1.
        /// </summary>
        /// <value>The ecqi L2 CL1.</value>
        public byte EcqiL2CL1 { get; internal set; }

        /// <summary>
        /// Gets the ecqi L2 CL2.
        /// </summary>
        /// <value>The ecqi L2 CL2.</value>
        public byte EcqiL2CL2 { get; internal set; }

        /// <summary>
        /// Gets the ecqi L2 OL1.
        /// </summary>
        /// <value>The ecqi L2 OL1.</value>
        public byte EcqiL2OL1 { get; internal set; }

        /// <summary>
        /// Gets the ecqi L2 OL2.
        /// </summary>
        /// <value>The ecqi L2 OL2.</value>
        public byte EcqiL2OL2 { get; internal set; }

        /// <summary>
        /// Gets the channel condition.
        /// </summary>
        /// <value>The channel condition.</value>
        public float ChannelCondition { get; internal set; }

        #region IScannerDataFrame Members
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            // In the 1.1 layout the six ecqi bytes come first, followed by ChannelCondition as a
            // 4-byte float.
            if (m_currentVersion >= SerializeVersion.Version_1_1 )
            {
                writer.Write(EcqiL1CL);
                writer.Write(EcqiL1OL);
                writer.Write(EcqiL2CL1);
                writer.Write(EcqiL2CL2);
                writer.Write(EcqiL2OL1);
                writer.Write(EcqiL2OL2);
                writer.Write(ChannelCondition);
            }
            else if (m_currentVersion >= SerializeVersion.Version_1_0 )
            {
                writer.Write(EcqiL1CL);
                writer.Write(EcqiL1OL);
                // The cast drops the fractional part, so 3.7 is written as 3.
                writer.Write((UInt32)ChannelCondition);
                writer.Write(EcqiL2CL1);
                writer.Write(EcqiL2CL2);
                writer.Write(EcqiL2OL1);
                writer.Write(EcqiL2OL2);
            }
        }

        internal static SubBandChannelConditionBlock Deserialize(BinaryReader reader)
        {
            byte versionMajor = reader.ReadByte();
            byte versionMinor = reader.ReadByte();
            Version ver = new Version(versionMajor, versionMinor);
            byte ecqiL1CL = 0, ecqiL1OL = 0, ecqiL2CL1 = 0, ecqiL2CL2 = 0, ecqiL2OL1 = 0, ecqiL2OL2 = 0;
            float channelCondition = 0;
            if (ver >= SerializeVersion.Version_1_0)
            {
                ecqiL1CL = reader.ReadByte();
                ecqiL1OL = reader.ReadByte();
                // The read order must mirror Serialize for each version. The same fields are read
                // in a different sequence and type.
                if (ver >= SerializeVersion.Version_1_1 )
                {
                    ecqiL2CL1 = reader.ReadByte();
                    ecqiL2CL2 = reader.ReadByte();
                    ecqiL2OL1 = reader.ReadByte();
                    ecqiL2OL2 = reader.ReadByte();
                    channelCondition = reader.ReadSingle();
                }
                else
                {
                    // The 1.0 integer is widened to float. Values above 2^24 may not be exact
                    // after this conversion.
                    channelCondition = reader.ReadUInt32();
                    ecqiL2CL1 = reader.ReadByte();
                    ecqiL2CL2 = reader.ReadByte();
                    ecqiL2OL1 = reader.ReadByte();
                    ecqiL2OL2 = reader.ReadByte();
                }
            }
            SubBandChannelConditionBlock ret = new SubBandChannelConditionBlock(
                ecqiL1CL, ecqiL1OL, ecqiL2CL1, ecqiL2CL2, ecqiL2OL1, ecqiL2OL2, channelCondition);

            ret.m_currentVersion = ver;
            
            return ret;
        }

        internal override int SerializeSize()
        {
            // Both layouts are 12 bytes: 2 version bytes, 2 L1 bytes, 4 L2 bytes and 4 bytes for
            // ChannelCondition. Only the order and the type of ChannelCondition differ between
            // versions.
            int size = 2 + 2 + 4;
            if (m_currentVersion >= SerializeVersion.Version_1_1 )
            {
                size += 4;
            }
            else if (m_currentVersion >= SerializeVersion.Version_1_0 )
            {
                size += 4;
            }
            return size;
        }

        #endregion

    }
}
