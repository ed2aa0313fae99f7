/*
 * Holds one measurement record of fixed-width counters and identifiers, five sampled-value lists,
 * a channel condition block, two lists of RF path blocks and a sub-band block, and converts it to
 * and from a binary stream. Serialize writes a two-byte version header and then every member in a
 * fixed order. Deserialize reads that header and then the same members in the same order.
 * SerializeSize predicts the byte count of that output. Any change to the member order or widths
 * has to be made in all three methods together, or streams written by one side will be misread by
 * the other.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.ObjectModel;

using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

using DataSerializeHelper = NORRIRA.DataModel.ObjectFrameSerializationHelper;

#endregion

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Instances are built whole through the constructor; the internal setters let only this
    /// assembly change them afterwards.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedTopNSignalRefDataBlock : SerializableItem
    {
        /// <summary>
        /// Written as the leading two header bytes; Deserialize overwrites it with the version read
        /// from the stream, so a re-serialized record carries that version.
        /// </summary>
        private Version m_currentVersion = SerializeVersion.Version_1_0;

        #region private fields

        private uint m_status;
        private uint m_optDetectionRate;
        private ushort m_cellID;
        private ushort m_uniqueID;
        private byte m_cpLength;
        private byte m_noOfTxAntPorts;

        /// <summary>
        /// These lists are stored as the references passed in, with no copy, so they share state
        /// with whatever list the caller wrapped.
        /// </summary>
        private ReadOnlyCollection<IntSampledValue> m_timeOffset;
        private ReadOnlyCollection<FloatSampledValue> m_rsCINR;
        private ReadOnlyCollection<IntSampledValue> m_delaySpread;
        private ReadOnlyCollection<FloatSampledValue> m_rsrp;
        private ReadOnlyCollection<FloatSampledValue> m_rsrq;

        /// <summary>
        /// Despite the "optional" prefix, these blocks are written and sized on every call with no
        /// presence marker.
        /// </summary>
        private ChannelConditionBlock m_optChannelCond;
        private ReadOnlyCollection<RfPathTimingBlock> m_RfPathTiming;
        private ReadOnlyCollection<RfPathDataBlock> m_RfPathData;

        private SubBandData m_optSubBandData;
        #endregion

        #region constructor
        /// <summary>
        /// Assigns every argument through its property without validation, so null collections or
        /// blocks are accepted here and only fail later when counted, serialized or sized.
        /// </summary>
        public EnhancedTopNSignalRefDataBlock(uint status, uint optionalDetectionRate, ushort cellId, ushort uniqueId, 
            byte cyclicPrefix, byte numberOfTxAntennaPorts, 
            ReadOnlyCollection<IntSampledValue> timeOffset, ReadOnlyCollection<FloatSampledValue> rsCinr,
            ReadOnlyCollection<IntSampledValue> delaySpread, ReadOnlyCollection<FloatSampledValue> rsrp, ReadOnlyCollection<FloatSampledValue> rsrq,
            ChannelConditionBlock optionalChannelCondition,
            ReadOnlyCollection<RfPathTimingBlock> rfPathTimingBlocks, ReadOnlyCollection<RfPathDataBlock> rfPathDataBlocks,
            SubBandData optionalSubBandData)
        {
            Status = status;
            OptionalDetectionRate = optionalDetectionRate;

            CellId = cellId;
            UniqueId = uniqueId;
            CyclicPrefix = cyclicPrefix;
            NumberOfTxAntennaPorts = numberOfTxAntennaPorts;

            TimeOffset = timeOffset;
            RsCinr = rsCinr;
            DelaySpread = delaySpread;
            Rsrp = rsrp;
            Rsrq = rsrq;

            OptionalChannelCondition = optionalChannelCondition;
            RfPathTimingBlocks = rfPathTimingBlocks;
            RfPathDataBlocks = rfPathDataBlocks;

            OptionalSubBandData = optionalSubBandData;
        }
        #endregion

        #region public properties

        public uint Status
        {
            get { return m_status; }
            internal set { m_status = value; }
        }
        public uint OptionalDetectionRate
        {
            get { return m_optDetectionRate; }
            internal set { m_optDetectionRate = value; }
        }
        public ushort CellId
        {
            get { return m_cellID; }
            internal set { m_cellID = value; }
        }
        public ushort UniqueId
        {
            get { return m_uniqueID; }
            internal set { m_uniqueID = value; }
        }
        public byte CyclicPrefix
        {
            get { return m_cpLength; }
            internal set { m_cpLength = value; }
        }
        public byte NumberOfTxAntennaPorts
        {
            get { return m_noOfTxAntPorts; }
            internal set { m_noOfTxAntPorts = value; }
        }

        public ReadOnlyCollection<IntSampledValue> TimeOffset
        {
            get { return m_timeOffset; }
            internal set { m_timeOffset = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> RsCinr
        {
            get { return m_rsCINR; }
            internal set { m_rsCINR = value; }
        }
        public ReadOnlyCollection<IntSampledValue> DelaySpread
        {
            get { return m_delaySpread; }
            internal set { m_delaySpread = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> Rsrp
        {
            get { return m_rsrp; }
            internal set { m_rsrp = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> Rsrq
        {
            get { return m_rsrq; }
            internal set { m_rsrq = value; }
        }

        public ChannelConditionBlock OptionalChannelCondition
        {
            get { return m_optChannelCond; }
            internal set { m_optChannelCond = value; }
        }
        /// <summary>
        /// Count is cast to UInt32, and reading it requires RfPathTimingBlocks to be non-null; the
        /// same holds for NumberOfRfPathDataBlocks below.
        /// </summary>
        public UInt32 NumberOfRfPathTimingBlocks
        {
            get { return (UInt32)m_RfPathTiming.Count; }
        }
        public ReadOnlyCollection<RfPathTimingBlock> RfPathTimingBlocks
        {
            get { return m_RfPathTiming; }
            internal set { m_RfPathTiming = value; }
        }
        public UInt32 NumberOfRfPathDataBlocks
        {
            get { return (UInt32)m_RfPathData.Count; }
        }
        public ReadOnlyCollection<RfPathDataBlock> RfPathDataBlocks
        {
            get { return m_RfPathData; }
            internal set { m_RfPathData = value; }
        }

        public SubBandData OptionalSubBandData
        {
            get { return m_optSubBandData; }
            internal set { m_optSubBandData = value; }
        }

        #endregion

        #region methods
        internal override void Serialize(BinaryWriter writer)
        {
            // Major and Minor are ints cast to byte, so only values 0 to 255 survive the round
            // trip.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);

            // Fixed part of the payload: two uints (4 bytes each), two ushorts (2 each) and two
            // bytes, 14 bytes in total, written in the order Deserialize reads them.
            writer.Write(Status);
            writer.Write(OptionalDetectionRate);

            writer.Write(CellId);
            writer.Write(UniqueId);
            writer.Write(CyclicPrefix);
            writer.Write(NumberOfTxAntennaPorts);

            // Each list goes through the helper, which hands every item to its own Serialize; the
            // list order here must match the DeserializeList calls.
            DataSerializeHelper.Serialize(writer, TimeOffset, (binaryWriter, item) => item.Serialize(binaryWriter));
            DataSerializeHelper.Serialize(writer, RsCinr, (binaryWriter, item) => item.Serialize(binaryWriter));
            DataSerializeHelper.Serialize(writer, DelaySpread, (binaryWriter, item) => item.Serialize(binaryWriter));
            DataSerializeHelper.Serialize(writer, Rsrp, (binaryWriter, item) => item.Serialize(binaryWriter));
            DataSerializeHelper.Serialize(writer, Rsrq, (binaryWriter, item) => item.Serialize(binaryWriter));

            // Written between the sampled lists and the RF path lists, matching the read order in
            // Deserialize.
            OptionalChannelCondition.Serialize(writer);
            DataSerializeHelper.Serialize(writer, RfPathTimingBlocks, (binaryWriter, item) => item.Serialize(binaryWriter));
            DataSerializeHelper.Serialize(writer, RfPathDataBlocks, (binaryWriter, item) => item.Serialize(binaryWriter));

            OptionalSubBandData.Serialize(writer);
        }

        /// <summary>
        /// Reads a record in exactly the layout Serialize writes, then builds it through the public
        /// constructor.
        /// </summary>
        internal static EnhancedTopNSignalRefDataBlock Deserialize(BinaryReader reader)
        {
            // Fetch major and minor version token by reading 1st & 2nd bytes
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            // Version compares major first, then minor, so 1.0, 1.5 and 2.0 all satisfy the check
            // below.
            Version m_currentVersion = new Version(major, minor);

            // Defaults used when the stream version is below 1.0: zero scalars, empty lists and
            // freshly constructed blocks.
            uint status = 0, optDetectRate = 0;
            ushort cellId = 0;
            ushort uniqueId = 0;
            byte cpLength = 0, noAntPorts = 0;

            List<IntSampledValue> timeOffset = new List<IntSampledValue>();
            List<FloatSampledValue> rsCinr = new List<FloatSampledValue>();
            List<IntSampledValue> delaySpread = new List<IntSampledValue>();
            List<FloatSampledValue> rsRp = new List<FloatSampledValue>();
            List<FloatSampledValue> rsRq = new List<FloatSampledValue>();

            ChannelConditionBlock optionalChannelCondition = new ChannelConditionBlock();
            List<RfPathTimingBlock> rfPathTimingBlocks = new List<RfPathTimingBlock>();
            List<RfPathDataBlock> rfPathDataBlocks = new List<RfPathDataBlock>();

            SubBandData optionalSubBandData = new SubBandData();

            #region Read Serialize Data based on Version
            // Only the 1.0 layout is known, so any version at or above 1.0 is read with it, and
            // lower versions leave every field at its default.
            if (m_currentVersion >= SerializeVersion.Version_1_0)
            {
                // Version 1.0
                status = reader.ReadUInt32();
                optDetectRate = reader.ReadUInt32();

                cellId = reader.ReadUInt16();
                uniqueId = reader.ReadUInt16();
                cpLength = reader.ReadByte();
                noAntPorts = reader.ReadByte();

                // Each list is read through its element type's Deserialize, in the same order as
                // the Serialize calls: time offset, CINR, delay spread, RSRP, RSRQ.
                timeOffset = DataSerializeHelper.DeserializeList(reader, (binaryReader) => IntSampledValue.Deserialize(binaryReader));
                rsCinr = DataSerializeHelper.DeserializeList(reader, (binaryReader) => FloatSampledValue.Deserialize(binaryReader));
                delaySpread = DataSerializeHelper.DeserializeList(reader, (binaryReader) => IntSampledValue.Deserialize(binaryReader));
                rsRp = DataSerializeHelper.DeserializeList(reader, (binaryReader) => FloatSampledValue.Deserialize(binaryReader));
                rsRq = DataSerializeHelper.DeserializeList(reader, (binaryReader) => FloatSampledValue.Deserialize(binaryReader));

                // Read between the sampled lists and the RF path lists to mirror Serialize.
                optionalChannelCondition = ChannelConditionBlock.Deserialize(reader);
                rfPathTimingBlocks = DataSerializeHelper.DeserializeList(reader, (binaryReader) => RfPathTimingBlock.Deserialize(binaryReader));
                rfPathDataBlocks = DataSerializeHelper.DeserializeList(reader, (binaryReader) => RfPathDataBlock.Deserialize(binaryReader));

                optionalSubBandData = SubBandData.Deserialize(reader);
            }
            #endregion

            // Lists become read-only wrappers over the locally built lists; no other code holds
            // those lists, so the record is not shared.
            EnhancedTopNSignalRefDataBlock top_n_carriers = new EnhancedTopNSignalRefDataBlock(status, optDetectRate, cellId, uniqueId,
                cpLength, noAntPorts, 
                timeOffset.AsReadOnly(), rsCinr.AsReadOnly(), 
                delaySpread.AsReadOnly(), rsRp.AsReadOnly(), rsRq.AsReadOnly(),
                optionalChannelCondition, 
                rfPathTimingBlocks.AsReadOnly(), rfPathDataBlocks.AsReadOnly(),
                optionalSubBandData);
            // Keeps the version read from the stream so that a later Serialize writes that same
            // header instead of the default.
            top_n_carriers.m_currentVersion = m_currentVersion;

            return top_n_carriers;
        }

        /// <summary>
        /// Predicts the number of bytes Serialize will write by adding the fixed header and fields
        /// to the sizes of the nested parts.
        /// </summary>
        internal override Int32 SerializeSize()
        {
            Int32 listCount = 0;
            // 4 + 12 covers the fixed part: 2 version bytes plus the 14 bytes of scalars make 16.
            // listCount is 0 and adds nothing.
            Int32 payloadSize = 4 + 12 + listCount
                + DataSerializeHelper.SerializeSize(TimeOffset, item => item.SerializeSize())
                + DataSerializeHelper.SerializeSize(RsCinr, item => item.SerializeSize())
                + DataSerializeHelper.SerializeSize(DelaySpread, item => item.SerializeSize())
                + DataSerializeHelper.SerializeSize(Rsrp, item => item.SerializeSize())
                + DataSerializeHelper.SerializeSize(Rsrq, item => item.SerializeSize())
                + OptionalChannelCondition.SerializeSize()
                + DataSerializeHelper.SerializeSize(RfPathTimingBlocks, item => item.SerializeSize())
                + DataSerializeHelper.SerializeSize(RfPathDataBlocks, item => item.SerializeSize())
                + OptionalSubBandData.SerializeSize();
            // listCount is added a second time here; it is still 0, so the result equals
            // payloadSize.
            return payloadSize + listCount;
        }

        #endregion
    }

}
