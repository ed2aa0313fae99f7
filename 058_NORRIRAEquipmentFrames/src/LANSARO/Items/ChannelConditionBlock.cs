using System;
using System.IO;
using System.Linq;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Represents block containing information about channel condition used by "RS-Analyzer" (LANSARO Device).
    /// Note: this information relates to LTE technology.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ChannelConditionBlock : SerializableItem
    {
        /// <summary>
        /// Version of LANSARO protocol which is used to serialize/deserialize ChannelConditionBlock.
        /// </summary>
        private Version m_currentVersion = SerializeVersion.Version_1_2;

        #region Private fields

        /// <summary>
        /// Each of the six CQI values takes one byte on the wire in every layout.
        /// </summary>
        private byte _ecqiL1CL;
        private byte _ecqiL1OL;
        private byte _ecqiL2CL1;
        private byte _ecqiL2CL2;
        private byte _ecqiL2OL1;
        private byte _ecqiL2OL2;
        private float _channelCondition;
        /// <summary>
        /// The throughput values are nullable because the Version_1_0 layout does not carry them. A
        /// block read from that layout leaves all six null.
        /// </summary>
        private float? _etputL1CL;
        private float? _etputL1OL;
        private float? _etputL2CL1;
        private float? _etputL2CL2;
        private float? _etputL2OL1;
        private float? _etputL2OL2;

        #endregion

        /// <summary>
        /// A block with CQIs and condition 0 and no throughputs, as Deserialize gives for a
        /// version below 1.0.
        /// </summary>
        public ChannelConditionBlock() : this(0, 0, 0, 0, 0, 0, 0, null, null, null, null, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ChannelConditionBlock class.
        /// </summary>
        /// <param name="ecqiL1CL">Serving cell wideband CQI value fed back by UE.</param>
        /// <param name="ecqiL1OL">Serving cell wideband CQI value that is used by eNB for Tx to UE.</param>
        /// <param name="ecqiL2CL1">Serving cell CQI of the first sub-band fed back by UE.</param>
        /// <param name="ecqiL2CL2">Serving cell CQI of the first sub-band that is used by eNB, index N1.</param>
        /// <param name="ecqiL2OL1">Serving cell CQI of the second sub-band fed back by UE.</param>
        /// <param name="ecqiL2OL2">Serving cell CQI of the second sub-band that is used by eNB, index N2.</param>
        /// <param name="channelCondition">Indicator of overall channel condition.</param>
        /// <param name="etputL1CL">Layer 1 current estimated channel throughput.</param>
        /// <param name="etputL1OL">Layer 1 estimated throughput using OLLA technique.</param>
        /// <param name="etputL2CL1">Layer 2 current estimated throughput of the first sub-band.</param>
        /// <param name="etputL2CL2">Layer 2 estimated throughput of the second sub-band.</param>
        /// <param name="etputL2OL1">Layer 2 estimated throughput of the first sub-band using OLLA technique.</param>
        /// <param name="etputL2OL2">Layer 2 estimated throughput of the second sub-band using OLLA technique.</param>
        public ChannelConditionBlock(byte ecqiL1CL, byte ecqiL1OL, byte ecqiL2CL1, byte ecqiL2CL2, byte ecqiL2OL1, byte ecqiL2OL2, float channelCondition, float? etputL1CL, 
            float? etputL1OL, float? etputL2CL1, float? etputL2CL2, float? etputL2OL1, float? etputL2OL2)
        {
            EcqiL1CL = ecqiL1CL;
            EcqiL1OL = ecqiL1OL;
            EcqiL2CL1 = ecqiL2CL1;
            EcqiL2CL2 = ecqiL2CL2;
            EcqiL2OL1 = ecqiL2OL1;
            EcqiL2OL2 = ecqiL2OL2;
            ChannelCondition = channelCondition;
            EtputL1CL = etputL1CL;
            EtputL1OL = etputL1OL;
            EtputL2CL1 = etputL2CL1;
            EtputL2CL2 = etputL2CL2;
            EtputL2OL1 = etputL2OL1;
            EtputL2OL2 = etputL2OL2;
        }

        /// <summary>
        /// Serving cell wideband CQI value fed back by UE.
        /// </summary>
        public byte EcqiL1CL { get { return _ecqiL1CL; } internal set { _ecqiL1CL = value; } }

        /// <summary>
        /// Serving cell wideband CQI value that is used by eNB for Tx to UE.
        /// </summary>
        public byte EcqiL1OL { get { return _ecqiL1OL; } internal set { _ecqiL1OL = value; } }

        /// <summary>
        /// Serving cell CQI of the first sub-band fed back by UE.
        /// </summary>
        public byte EcqiL2CL1
        {
            get
            {
                return _ecqiL2CL1;
            }
            internal set
            {
                _ecqiL2CL1 = value;
            }
        }

        /// <summary>
        /// Serving cell CQI of the first sub-band that is used by eNB, index N1.
        /// </summary>
        public byte EcqiL2CL2 { get { return _ecqiL2CL2; } internal set { _ecqiL2CL2 = value; } }

        /// <summary>
        /// Serving cell CQI of the second sub-band fed back by UE.
        /// </summary>
        public byte EcqiL2OL1 { get { return _ecqiL2OL1; } internal set { _ecqiL2OL1 = value; } }

        /// <summary>
        /// Serving cell CQI of the second sub-band that is used by eNB, index N2.
        /// </summary>
        public byte EcqiL2OL2 { get { return _ecqiL2OL2; } internal set { _ecqiL2OL2 = value; } }

        /// <summary>
        /// Indicator of overall channel condition.
        /// </summary>
        public float ChannelCondition { get { return _channelCondition; } internal set { _channelCondition = value; } }

        /// <summary>
        /// Layer 1 current estimated channel throughput.
        /// </summary>
        public float? EtputL1CL { get { return _etputL1CL; } internal set { _etputL1CL = value; } }

        /// <summary>
        /// Layer 1 estimated throughput using OLLA technique.
        /// </summary>
        public float? EtputL1OL { get { return _etputL1OL; } internal set { _etputL1OL = value; } }

        /// <summary>
        /// Layer 2 current estimated throughput of the first sub-band.
        /// </summary>
        public float? EtputL2CL1 { get { return _etputL2CL1; } internal set { _etputL2CL1 = value; } }

        /// <summary>
        /// Layer 2 estimated throughput of the second sub-band.
        /// </summary>
        public float? EtputL2CL2 { get { return _etputL2CL2; } internal set { _etputL2CL2 = value; } }

        /// <summary>
        /// Layer 2 estimated throughput of the first sub-band using OLLA technique.
        /// </summary>
        public float? EtputL2OL1 { get { return _etputL2OL1; } internal set { _etputL2OL1 = value; } }

        /// <summary>
        /// Layer 2 estimated throughput of the second sub-band using OLLA technique.
        /// </summary>
        public float? EtputL2OL2 { get { return _etputL2OL2; } internal set { _etputL2OL2 = value; } }

        #region ISerializable

        /// <summary>
        /// Serializes the ChannelConditionBlock instance.
        /// </summary>
        /// <param name="writer">BinaryWriter that is used to serialize instance to file or stream.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Serialize LANSARO protocol version number.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);

            // The layout follows this instance's own version, not the newest one, so a block read
            // from an older record is written back in the same layout. New instances start at
            // Version_1_2.
            if (m_currentVersion >= SerializeVersion.Version_1_2)
            {
                writer.Write(EcqiL1CL);
                writer.Write(EcqiL1OL);
                writer.Write(EcqiL2CL1);
                writer.Write(EcqiL2CL2);
                writer.Write(EcqiL2OL1);
                writer.Write(EcqiL2OL2);
                writer.Write(ChannelCondition);

                // This layout writes every throughput value without a check, so all six must hold
                // a value before serializing. Reading Value on a null one throws
                // InvalidOperationException.
                writer.Write(EtputL1CL.Value);
                writer.Write(EtputL1OL.Value);
                writer.Write(EtputL2CL1.Value);
                writer.Write(EtputL2CL2.Value);
                writer.Write(EtputL2OL1.Value);
                writer.Write(EtputL2OL2.Value);
            }
            else if (m_currentVersion >= SerializeVersion.Version_1_0)
            {
                writer.Write(EcqiL1CL);
                writer.Write(EcqiL1OL);
                // In this layout the condition sits between the wideband and the sub-band CQIs as
                // a four-byte unsigned integer. The cast drops any fraction, so 3.7 is written as
                // 3.
                writer.Write((UInt32)ChannelCondition);
                writer.Write(EcqiL2CL1);
                writer.Write(EcqiL2CL2);
                writer.Write(EcqiL2OL1);
                writer.Write(EcqiL2OL2);
            }
        }

        /// <summary>
        /// Deserializes the ChannelConditionBlock.
        /// </summary>
        /// <param name="reader">BinaryReader, that is used to deserialize instance of the class from stream or file.</param>
        /// <returns>Instance of ChannelConditionBlock deserialized from the given BinaryReader stream.</returns>
        internal static ChannelConditionBlock Deserialize(BinaryReader reader)
        {
            // Deserialize LANSARO protocol version.
            var major = reader.ReadByte();
            // The version bytes come first and decide which layout follows. The read order in each
            // branch must mirror Serialize exactly, or every later field is misaligned.
            var minor = reader.ReadByte();
            var currentVersion = new Version(major, minor);

            // Deserialize ChannelConditionBlock data.
            byte ecqiL1CL = 0, ecqiL1OL = 0, ecqiL2CL1 = 0, ecqiL2CL2 = 0, ecqiL2OL1 = 0, ecqiL2OL2 = 0;
            // A version below Version_1_0 matches neither branch. Then no payload bytes are read,
            // the CQIs and the condition stay 0, and the throughputs stay null.
            float channelCondition = 0;
            float? etputL1CL = null, etputL1OL = null, etputL2CL1 = null, etputL2CL2 = null, etputL2OL1 = null, etputL2OL2 = null;
            if (currentVersion >= SerializeVersion.Version_1_2)
            {
                ecqiL1CL = reader.ReadByte();
                ecqiL1OL = reader.ReadByte();
                ecqiL2CL1 = reader.ReadByte();
                ecqiL2CL2 = reader.ReadByte();
                ecqiL2OL1 = reader.ReadByte();
                ecqiL2OL2 = reader.ReadByte();
                channelCondition = reader.ReadSingle();
                etputL1CL = reader.ReadSingle();
                etputL1OL = reader.ReadSingle();
                etputL2CL1 = reader.ReadSingle();
                etputL2CL2 = reader.ReadSingle();
                etputL2OL1 = reader.ReadSingle();
                etputL2OL2 = reader.ReadSingle();
            }
            else if (currentVersion >= SerializeVersion.Version_1_0)
            {
                ecqiL1CL = reader.ReadByte();
                ecqiL1OL = reader.ReadByte();
                // The older layout places the condition third, as a UInt32 widened to float. Whole
                // values up to 16777216 convert exactly.
                channelCondition = (float)reader.ReadUInt32();
                ecqiL2CL1 = reader.ReadByte();
                ecqiL2CL2 = reader.ReadByte();
                ecqiL2OL1 = reader.ReadByte();
                ecqiL2OL2 = reader.ReadByte();
            }
            
            var item = new ChannelConditionBlock(ecqiL1CL, ecqiL1OL, ecqiL2CL1, ecqiL2CL2, ecqiL2OL1, ecqiL2OL2,
                channelCondition, etputL1CL, etputL1OL, etputL2CL1, etputL2CL2, etputL2OL1, etputL2OL2);
            // The version read here is kept so that Serialize and SerializeSize reproduce the
            // layout this block came from.
            item.m_currentVersion = currentVersion;

            return item;
        }

        /// <summary>
        /// Returns the size of the Item in serialized form.
        /// </summary>
        /// <returns>The size of the item, when it is serialized.</returns>
        internal override int SerializeSize()
        {
            // The starting 8 counts the two version bytes plus the six one-byte CQI values.
            var size = 8;

            // The channel condition adds 4 bytes either way, as a float in the newer layout or as
            // a UInt32 in the older one.
            if (this.m_currentVersion >= SerializeVersion.Version_1_2)
                size += sizeof(float);
            else if (this.m_currentVersion >= SerializeVersion.Version_1_0)
                size += sizeof(UInt32);

            // A throughput value is counted only when present. With all six set, a Version_1_2
            // block is 8 + 4 + 24 = 36 bytes. A block read from Version_1_0 has none, so it is 8 +
            // 4 = 12, the same as the 2 + 6 + 4 bytes written.
            size += EtputL1CL.HasValue ? sizeof(float) : 0;
            size += EtputL1OL.HasValue ? sizeof(float) : 0;
            size += EtputL2CL1.HasValue ? sizeof(float) : 0;
            size += EtputL2CL2.HasValue ? sizeof(float) : 0;
            size += EtputL2OL1.HasValue ? sizeof(float) : 0;
            size += EtputL2OL2.HasValue ? sizeof(float) : 0;

            return size;
        }

        #endregion
    }
}
