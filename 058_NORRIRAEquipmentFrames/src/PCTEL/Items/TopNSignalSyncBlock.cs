namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO.Items;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;

    /// <summary>
    /// One sync signal entry of a top-N signal scan response, the sync counterpart of
    /// TopNSignalRefBlock: the fixed header fields, then the time offset list and the five
    /// P-SCH/S-SCH lists in the order of EnhancedTopNSignalSyncDataBlock.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TopNSignalSyncBlock : SerializableItem
    {
        private Version m_currentVersion;

        public TopNSignalSyncBlock(byte blockStatus, UInt16 cellId, UInt16 uniqueId, byte cyclicPrefix, byte numberOfAntennaPorts,
            ReadOnlyCollection<IntSampledValue> timeOffset,
            ReadOnlyCollection<FloatSampledValue> pschRq, ReadOnlyCollection<FloatSampledValue> pschRp,
            ReadOnlyCollection<FloatSampledValue> sschRq, ReadOnlyCollection<FloatSampledValue> sschRp,
            ReadOnlyCollection<FloatSampledValue> schCinr)
        {
            m_currentVersion = SerializeVersion.Version_1_0;
            BlockStatus = blockStatus;
            CellId = cellId;
            UniqueId = uniqueId;
            CyclicPrefix = cyclicPrefix;
            NumberOfAntennaPorts = numberOfAntennaPorts;
            TimeOffset = timeOffset;
            PschRq = pschRq;
            PschRp = pschRp;
            SschRq = sschRq;
            SschRp = sschRp;
            SchCinr = schCinr;
        }

        public byte BlockStatus { get; internal set; }

        public UInt16 CellId { get; internal set; }

        public UInt16 UniqueId { get; internal set; }

        public byte CyclicPrefix { get; internal set; }

        public byte NumberOfAntennaPorts { get; internal set; }

        public ReadOnlyCollection<IntSampledValue> TimeOffset { get; internal set; }

        public ReadOnlyCollection<FloatSampledValue> PschRq { get; internal set; }

        public ReadOnlyCollection<FloatSampledValue> PschRp { get; internal set; }

        public ReadOnlyCollection<FloatSampledValue> SschRq { get; internal set; }

        public ReadOnlyCollection<FloatSampledValue> SschRp { get; internal set; }

        public ReadOnlyCollection<FloatSampledValue> SchCinr { get; internal set; }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(BlockStatus);
            writer.Write(CellId);
            writer.Write(UniqueId);
            writer.Write(CyclicPrefix);
            writer.Write(NumberOfAntennaPorts);
            ObjectFrameSerializationHelper.Serialize(writer, TimeOffset, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, PschRq, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, PschRp, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, SschRq, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, SschRp, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize(writer, SchCinr, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        internal static TopNSignalSyncBlock Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);
            byte blockStatus = 0;
            UInt16 cellId = 0;
            UInt16 uniqueId = 0;
            byte cyclicPrefix = 0;
            byte numberOfAntennaPorts = 0;
            var timeOffset = new List<IntSampledValue>();
            var pschRq = new List<FloatSampledValue>();
            var pschRp = new List<FloatSampledValue>();
            var sschRq = new List<FloatSampledValue>();
            var sschRp = new List<FloatSampledValue>();
            var schCinr = new List<FloatSampledValue>();
            if (version >= SerializeVersion.Version_1_0)
            {
                blockStatus = reader.ReadByte();
                cellId = reader.ReadUInt16();
                uniqueId = reader.ReadUInt16();
                cyclicPrefix = reader.ReadByte();
                numberOfAntennaPorts = reader.ReadByte();
                timeOffset = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => IntSampledValue.Deserialize(binaryReader));
                pschRq = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
                pschRp = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
                sschRq = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
                sschRp = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
                schCinr = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
            }
            return new TopNSignalSyncBlock(blockStatus, cellId, uniqueId, cyclicPrefix, numberOfAntennaPorts,
                timeOffset.AsReadOnly(), pschRq.AsReadOnly(), pschRp.AsReadOnly(), sschRq.AsReadOnly(), sschRp.AsReadOnly(), schCinr.AsReadOnly())
                { m_currentVersion = version };
        }

        /// <summary>
        /// Two version bytes, BlockStatus (1), CellId (2), UniqueId (2), CyclicPrefix (1) and
        /// NumberOfAntennaPorts (1), then the six lists.
        /// </summary>
        internal override int SerializeSize()
        {
            return 9
                + ObjectFrameSerializationHelper.SerializeSize(TimeOffset, item => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(PschRq, item => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(PschRp, item => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(SschRq, item => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(SschRp, item => item.SerializeSize())
                + ObjectFrameSerializationHelper.SerializeSize(SchCinr, item => item.SerializeSize());
        }
    }
}
