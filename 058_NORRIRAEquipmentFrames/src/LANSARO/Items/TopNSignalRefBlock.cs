/*
 * Holds one block of scalar identifiers and ten lists of sampled int and float values, and turns
 * it into a binary layout and back. Serialize writes two version bytes, six scalar fields and then
 * the ten lists through ObjectFrameSerializationHelper with a per-item callback. Deserialize reads
 * the same fields in the same order and only reads the body when the stored version is at least
 * Version_1_0. SerializeSize predicts the byte count of that layout, so any field added to one of
 * the three methods must be added to the other two in the same position.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Binary-serializable item whose wire order is fixed by Serialize and mirrored by Deserialize
    /// and SerializeSize.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class TopNSignalRefBlock : SerializableItem
    {
        #region ctor
        /// <summary>
        /// Stores each argument as passed and marks the block as Version_1_0; Deserialize calls
        /// this with the values it read and then replaces the version with the one found in the
        /// stream.
        /// </summary>
        public TopNSignalRefBlock(byte blockStatus, UInt16 cellId, UInt16 uniqueId, byte cyclicPrefix, byte numberOfAntennaPorts,  byte numberOfRbBlocks, 
            ReadOnlyCollection<IntSampledValue> timeOffset, ReadOnlyCollection<IntSampledValue> delaySpread, 
            ReadOnlyCollection<FloatSampledValue> rsrq, ReadOnlyCollection<FloatSampledValue> rsrp, ReadOnlyCollection<FloatSampledValue> rsRqi, ReadOnlyCollection<FloatSampledValue> rsRpi, ReadOnlyCollection<FloatSampledValue> rsCinr,
            ReadOnlyCollection<FloatSampledValue> rbRq, ReadOnlyCollection<FloatSampledValue> rbRp, ReadOnlyCollection<FloatSampledValue> rbCinr)
        {
            // A block built in code therefore writes Version_1_0 as its first two bytes.
            m_currentVersion = SerializeVersion.Version_1_0;
            BlockStatus = blockStatus;
            CellId = cellId;
            UniqueId = uniqueId;
            CyclicPrefix = cyclicPrefix;
            NumberOfAntennaPorts = numberOfAntennaPorts;
            NumberOfRbBlocks = numberOfRbBlocks;
            TimeOffset = timeOffset;
            DelaySpread = delaySpread;
            Rsrq = rsrq;
            Rsrp = rsrp;
            RsRqi = rsRqi;
            RsRpi = rsRpi;
            RsCinr = rsCinr;
            RbRq = rbRq;
            RbRp = rbRp;
            RbCinr = rbCinr;
        }
        #endregion

        #region members
        /// <summary>
        /// Only Major and Minor are written, one byte each, so Build and Revision are not part of
        /// the wire format.
        /// </summary>
        private Version m_currentVersion;

        /// <summary>
        /// The six scalar fields below are written in this declaration order, taking 8 bytes
        /// together: four single bytes plus two UInt16 values of two bytes each.
        /// </summary>
        private Byte m_blockStatus;
        private UInt16 m_cellId;
        private UInt16 m_uniqueId;
        private Byte m_cyclicPrefix;
        private Byte m_numberOfAntennaPorts;
        private Byte m_numberOfRbBlocks;
        /// <summary>
        /// The ten lists below are written after the scalars, also in declaration order.
        /// </summary>
        private ReadOnlyCollection<IntSampledValue> m_timeOffset;
        private ReadOnlyCollection<IntSampledValue> m_delaySpread;
        private ReadOnlyCollection<FloatSampledValue> m_rsrq;
        private ReadOnlyCollection<FloatSampledValue> m_rsrp;
        private ReadOnlyCollection<FloatSampledValue> m_rsRqi;
        private ReadOnlyCollection<FloatSampledValue> m_rsRpi;
        private ReadOnlyCollection<FloatSampledValue> m_rsCinr;
        private ReadOnlyCollection<FloatSampledValue> m_rbRq;
        private ReadOnlyCollection<FloatSampledValue> m_rbRp;
        private ReadOnlyCollection<FloatSampledValue> m_rbCinr;
        #endregion

        #region public
        /// <summary>
        /// Properties have public getters and internal setters, so code in this assembly can change
        /// a block after construction while other callers can only read it.
        /// </summary>
        public byte BlockStatus
        {
            get { return m_blockStatus; }
            internal set { m_blockStatus = value; }
        }
        public UInt16 CellId
        {
            get { return m_cellId; }
            internal set { m_cellId = value; }
        }
        public UInt16 UniqueId
        {
            get { return m_uniqueId; }
            internal set { m_uniqueId = value; }
        }
        public byte CyclicPrefix
        {
            get { return m_cyclicPrefix; }
            internal set { m_cyclicPrefix = value; }
        }
        public byte NumberOfAntennaPorts
        {
            get { return m_numberOfAntennaPorts; }
            internal set { m_numberOfAntennaPorts = value; }
        }
        public byte NumberOfRbBlocks
        {
            get { return m_numberOfRbBlocks; }
            internal set { m_numberOfRbBlocks = value; }
        }
        public ReadOnlyCollection<IntSampledValue> TimeOffset
        {
            get { return m_timeOffset; }
            internal set { m_timeOffset = value; }
        }
        public ReadOnlyCollection<IntSampledValue> DelaySpread
        {
            get { return m_delaySpread; }
            internal set { m_delaySpread = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> Rsrq
        {
            get { return m_rsrq; }
            internal set { m_rsrq = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> Rsrp
        {
            get { return m_rsrp; }
            internal set { m_rsrp = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> RsRqi
        {
            get { return m_rsRqi; }
            internal set { m_rsRqi = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> RsRpi
        {
            get { return m_rsRpi; }
            internal set { m_rsRpi = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> RsCinr
        {
            get { return m_rsCinr; }
            internal set { m_rsCinr = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> RbRq
        {
            get { return m_rbRq; }
            internal set { m_rbRq = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> RbRp
        {
            get { return m_rbRp; }
            internal set { m_rbRp = value; }
        }
        public ReadOnlyCollection<FloatSampledValue> RbCinr
        {
            get { return m_rbCinr; }
            internal set { m_rbCinr = value; }
        }

        /// <summary>
        /// Write order here is the contract: Deserialize reads exactly the same sequence, so
        /// reordering or inserting a field here without doing the same there shifts every later
        /// read.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            // Version components are written as single bytes before any data so the reader can
            // decide whether the body follows.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(BlockStatus);
            // BinaryWriter writes a UInt16 as two little-endian bytes, which ReadUInt16 in
            // Deserialize reads back.
            writer.Write(CellId);
            writer.Write(UniqueId);
            writer.Write(CyclicPrefix);
            writer.Write(NumberOfAntennaPorts);
            writer.Write(NumberOfRbBlocks);
            // Each list goes to the helper with a callback that writes one item; the item classes
            // own their own byte layout.
            ObjectFrameSerializationHelper.Serialize(writer, TimeOffset, (BinaryWriter binaryWriter, IntSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, DelaySpread, (BinaryWriter binaryWriter, IntSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, Rsrq, (BinaryWriter binaryWriter, FloatSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, Rsrp, (BinaryWriter binaryWriter, FloatSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, RsRqi, (BinaryWriter binaryWriter, FloatSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, RsRpi, (BinaryWriter binaryWriter, FloatSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, RsCinr, (BinaryWriter binaryWriter, FloatSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, RbRq, (BinaryWriter binaryWriter, FloatSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, RbRp, (BinaryWriter binaryWriter, FloatSampledValue item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, RbCinr, (BinaryWriter binaryWriter, FloatSampledValue item) => item.Serialize(binaryWriter));

        }
        /// <summary>
        /// Reads the version, starts with zero scalars and empty lists, and fills them only when
        /// the version passes the check; the resulting object carries the version that was read.
        /// </summary>
        internal static TopNSignalRefBlock Deserialize(BinaryReader reader)
        {
            // The two bytes become major and minor, e.g. bytes 1 and 0 give a Version of 1.0 for
            // the comparison below.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);
            // Defaults used when the version check fails: zero for each scalar.
            byte blockStatus = default(byte);
            UInt16 cellId = default(UInt16);
            UInt16 uniqueId = default(UInt16);
            byte cyclicPrefix = default(byte);
            byte numberOfAntennaPorts = default(byte);
            byte numberOfRbBlocks = default(byte);
            // Empty read-only lists rather than null, so callers get usable collections even from
            // a block whose body was not read.
            ReadOnlyCollection<IntSampledValue> timeOffset = new List<IntSampledValue>().AsReadOnly();
            ReadOnlyCollection<IntSampledValue> delaySpread = new List<IntSampledValue>().AsReadOnly();
            ReadOnlyCollection<FloatSampledValue> rsrq = new List<FloatSampledValue>().AsReadOnly();
            ReadOnlyCollection<FloatSampledValue> rsrp = new List<FloatSampledValue>().AsReadOnly();
            ReadOnlyCollection<FloatSampledValue> rsRqi = new List<FloatSampledValue>().AsReadOnly();
            ReadOnlyCollection<FloatSampledValue> rsRpi = new List<FloatSampledValue>().AsReadOnly();
            ReadOnlyCollection<FloatSampledValue> rsCinr = new List<FloatSampledValue>().AsReadOnly();
            ReadOnlyCollection<FloatSampledValue> rbRq = new List<FloatSampledValue>().AsReadOnly();
            ReadOnlyCollection<FloatSampledValue> rbRp = new List<FloatSampledValue>().AsReadOnly();
            ReadOnlyCollection<FloatSampledValue> rbCinr = new List<FloatSampledValue>().AsReadOnly();
            // When the version is lower, only the two version bytes are consumed from the reader
            // and the block keeps its defaults.
            if (version >= SerializeVersion.Version_1_0)
            {
                // Same order as Serialize: status byte, two UInt16 values, then three bytes.
                blockStatus = reader.ReadByte();
                cellId = reader.ReadUInt16();
                uniqueId = reader.ReadUInt16();
                cyclicPrefix = reader.ReadByte();
                numberOfAntennaPorts = reader.ReadByte();
                numberOfRbBlocks = reader.ReadByte();
                // Lists are read in the order Serialize wrote them; each callback reads one item
                // and the helper returns a List that is wrapped as read-only.
                timeOffset = ObjectFrameSerializationHelper.DeserializeList<IntSampledValue>(reader, (BinaryReader binaryReader) => IntSampledValue.Deserialize(binaryReader)).AsReadOnly();
                delaySpread = ObjectFrameSerializationHelper.DeserializeList<IntSampledValue>(reader, (BinaryReader binaryReader) => IntSampledValue.Deserialize(binaryReader)).AsReadOnly();
                rsrq = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, (BinaryReader binaryReader) => FloatSampledValue.Deserialize(binaryReader)).AsReadOnly();
                rsrp = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, (BinaryReader binaryReader) => FloatSampledValue.Deserialize(binaryReader)).AsReadOnly();
                rsRqi = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, (BinaryReader binaryReader) => FloatSampledValue.Deserialize(binaryReader)).AsReadOnly();
                rsRpi = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, (BinaryReader binaryReader) => FloatSampledValue.Deserialize(binaryReader)).AsReadOnly();
                rsCinr = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, (BinaryReader binaryReader) => FloatSampledValue.Deserialize(binaryReader)).AsReadOnly();
                rbRq = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, (BinaryReader binaryReader) => FloatSampledValue.Deserialize(binaryReader)).AsReadOnly();
                rbRp = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, (BinaryReader binaryReader) => FloatSampledValue.Deserialize(binaryReader)).AsReadOnly();
                rbCinr = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, (BinaryReader binaryReader) => FloatSampledValue.Deserialize(binaryReader)).AsReadOnly();
            }
            // The object initializer runs after the constructor, so it replaces the Version_1_0
            // set there with the version read; a later Serialize call writes those version bytes
            // back.
            return new TopNSignalRefBlock(blockStatus, cellId, uniqueId, cyclicPrefix, numberOfAntennaPorts, numberOfRbBlocks, timeOffset, delaySpread, rsrq, rsrp, rsRqi, rsRpi, rsCinr, rbRq, rbRp, rbCinr)
                                { m_currentVersion = version};
        }
        /// <summary>
        /// Returns the byte count of the Serialize layout: a fixed header plus what the helper
        /// reports for each list, using each item's own SerializeSize.
        /// </summary>
        internal override int SerializeSize()
        {
            // 10 fixed bytes: 2 version bytes, 4 single-byte fields and 2 UInt16 fields of 2 bytes
            // each (2 + 4 + 4).
            return 10 
                + ObjectFrameSerializationHelper.SerializeSize(this.TimeOffset, (IntSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.DelaySpread, (IntSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.Rsrq, (FloatSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.Rsrp, (FloatSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.RsRqi, (FloatSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.RsRpi, (FloatSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.RsCinr, (FloatSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.RbRq, (FloatSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.RbRp, (FloatSampledValue item) => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(this.RbCinr, (FloatSampledValue item) => item.SerializeSize());
        }
        #endregion
    }
}
