using System;
using System.IO;
using System.Diagnostics.Contracts;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using Version = System.Version;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// The Enhanced Top N Signal Sync Data Block provides enhanced information about the top N LTE cell syncs that were detected 
    /// by the scanner.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class EnhancedTopNSignalSyncDataBlock : SerializableItem
    {
        private Version m_currentVersion;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EnhancedTopNSignalSyncDataBlock(uint status, uint optionalDetectionRate, ushort cellId, ushort uniqueId,
                                                     byte cyclicPrefix, byte numberOfTxAntennaPorts,
                                                     ReadOnlyCollection<IntSampledValue> timeOffset,
                                                     ReadOnlyCollection<FloatSampledValue> pschRq,
                                                     ReadOnlyCollection<FloatSampledValue> pschRp,
                                                     ReadOnlyCollection<FloatSampledValue> sschRq,
                                                     ReadOnlyCollection<FloatSampledValue> sschRp,
                                                     ReadOnlyCollection<FloatSampledValue> schCinr
            )
        {
            // Every record built through this constructor is stamped with version 1.0; only
            // Deserialize overwrites it.
            m_currentVersion = SerializeVersion.Version_1_0;

            Status = status;
            OptionalDetectionRate = optionalDetectionRate;
            CellId = cellId;
            UniqueId = uniqueId;
            CyclicPrefix = cyclicPrefix;
            NumberOfTxAntennaPorts = numberOfTxAntennaPorts;
            TimeOffset = timeOffset;
            PschRq = pschRq;
            PschRp = pschRp;
            SschRq = sschRq;
            SschRp = sschRp;
            SchCinr = schCinr;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Status (bitmask) for current LTE cell
        /// </summary>
        public uint Status { get; internal set; }

        /// <summary>
        /// Estimated detection rate for current LTE cell in the range of 0 to 96000
        /// </summary>
        public uint OptionalDetectionRate { get; internal set; }

        /// <summary>
        /// Physical Cell ID (ranges from 0 to maximum number of Physical Cell IDs being tracked by the receiver)
        /// </summary>
        public ushort CellId { get; internal set; }

        /// <summary>
        /// Unique Id (range is 0 to 504)
        /// </summary>
        public ushort UniqueId { get; internal set; }

        /// <summary>
        /// Cyclic Prefix.  Possible values are:
        /// 0x00 ... Normal
        /// 0x01 ... Extended
        /// 0x02 ... Unknown
        /// </summary>
        public byte CyclicPrefix { get; internal set; }

        /// <summary>
        /// Number of Tx Antenna Ports
        /// </summary>
        public byte NumberOfTxAntennaPorts { get; internal set; }

        /// <summary>
        /// Time Offset collection in samples
        /// </summary>
        public ReadOnlyCollection<IntSampledValue> TimeOffset { get; internal set; }

        /// <summary>
        /// P SCH Rq Power collection in dBm
        /// </summary>
        public ReadOnlyCollection<FloatSampledValue> PschRq { get; internal set; }

        /// <summary>
        /// P SCH Rp Power collection in dBm
        /// </summary>
        public ReadOnlyCollection<FloatSampledValue> PschRp { get; internal set; }

        /// <summary>
        /// S SCH Rq Power collection in dBm
        /// </summary>
        public ReadOnlyCollection<FloatSampledValue> SschRq { get; internal set; }

        /// <summary>
        /// S SCH Rp Power collection in dBm
        /// </summary>
        public ReadOnlyCollection<FloatSampledValue> SschRp { get; internal set; }

        /// <summary>
        /// Sch C/IN collection in dB
        /// </summary>
        public ReadOnlyCollection<FloatSampledValue> SchCinr { get; internal set; }

        #endregion

        #region SerializableItem Overrides

        /// <summary>
        /// Serialize the item to a MemoryStream.
        /// </summary>
        /// <param name="writer">Binary writer</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Each version part is cast to one byte, so only values 0 to 255 survive the round
            // trip. These two bytes must stay first because Deserialize reads them before anything
            // else to pick the layout.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(Status);
            writer.Write(OptionalDetectionRate);
            writer.Write(CellId);
            writer.Write(UniqueId);
            writer.Write(CyclicPrefix);
            writer.Write(NumberOfTxAntennaPorts);
            // The six lists are written in a fixed order (time offset, P-SCH Rq, P-SCH Rp, S-SCH
            // Rq, S-SCH Rp, SCH C/IN), which Deserialize and SerializeSize rely on. The
            // serialization helper frames each list, and SerializeSize uses the same helper for
            // its size.
            ObjectFrameSerializationHelper.Serialize<IntSampledValue>(writer, TimeOffset, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize<FloatSampledValue>(writer, PschRq, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize<FloatSampledValue>(writer, PschRp, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize<FloatSampledValue>(writer, SschRq, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize<FloatSampledValue>(writer, SschRp, (binaryWriter, item) => item.Serialize(binaryWriter));
            ObjectFrameSerializationHelper.Serialize<FloatSampledValue>(writer, SchCinr, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        /// <summary>
        /// Reads one record in the layout written by Serialize and returns it with the version
        /// found in the stream.
        /// </summary>
        internal static EnhancedTopNSignalSyncDataBlock Deserialize(BinaryReader reader)
        {

            // Reads the two version bytes written first by Serialize; a stream shorter than two
            // bytes throws here.
            int majorVersion = reader.ReadByte(), minorVersion = reader.ReadByte();
            Version version = new Version(majorVersion, minorVersion);

            uint status = 0;
            uint optionalDetectionRate = 0;
            ushort cellId = 0;
            ushort uniqueId = 0;
            byte cyclicPrefix = 0;
            byte numberOfTxAntennaPorts = 0;

            // The lists start empty so that a record older than 1.0 still ends up with non-null,
            // empty collections.
            var timeOffset = new List<IntSampledValue>();
            var pschRq = new List<FloatSampledValue>();
            var pschRp = new List<FloatSampledValue>();
            var sschRq = new List<FloatSampledValue>();
            var sschRp = new List<FloatSampledValue>();
            var schCinr = new List<FloatSampledValue>();

            // A record whose version is below 1.0, such as 0.9, reads nothing past the two version
            // bytes and yields zeros and empty lists. Any later version is read with the 1.0
            // layout, so a newer layout must only add fields after these.
            if (version >= SerializeVersion.Version_1_0)
            {
                status = reader.ReadUInt32();
                optionalDetectionRate = reader.ReadUInt32();
                cellId = reader.ReadUInt16();
                uniqueId = reader.ReadUInt16();
                cyclicPrefix = reader.ReadByte();
                numberOfTxAntennaPorts = reader.ReadByte();
                // Reads the lists in the same order Serialize writes them; all four float lists
                // share one type, so swapping any two of them would misread the data without an
                // error.
                timeOffset = ObjectFrameSerializationHelper.DeserializeList<IntSampledValue>(reader, binaryReader => IntSampledValue.Deserialize(binaryReader));
                pschRq = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
                pschRp = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
                sschRq = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
                sschRp = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
                schCinr = ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(reader, binaryReader => FloatSampledValue.Deserialize(binaryReader));
            }


            // Only read-only wrappers over the lists are passed on, so callers cannot add or
            // remove samples through the properties.
            var result = new EnhancedTopNSignalSyncDataBlock(status, optionalDetectionRate, cellId,
                                                                   uniqueId, cyclicPrefix, numberOfTxAntennaPorts,
                                                                   timeOffset.AsReadOnly(), pschRq.AsReadOnly(),
                                                                   pschRp.AsReadOnly(), sschRq.AsReadOnly(),
                                                                   sschRp.AsReadOnly(), schCinr.AsReadOnly());
            // Keeps the version read from the stream in place of the 1.0 set by the constructor,
            // so writing this record again emits the same version bytes it was read with.
            result.m_currentVersion = version;

            return result;
        }

        /// <summary>
        /// Override to serialize the data buffer.
        /// </summary>
        /// <returns>Size in bytes needed to serialize this object</returns>
        internal override int SerializeSize()
        {
            // The leading 2 counts the major and minor version bytes written first by Serialize;
            // the fixed fields then add 4+4+2+2+1+1, so 16 bytes come before the six lists. Any
            // change to Serialize must be matched here term by term.
            return 2
                   // Status
                   + 4
                   // OptionalDetectionRate
                   + 4
                   // CellId
                   + 2
                   // UniqueId
                   + 2
                   // CyclicPrefix
                   + 1
                   // NumberOfTxAntennaPorts
                   + 1
                   // Time Offset
                   + ObjectFrameSerializationHelper.SerializeSize(TimeOffset, item => item.SerializeSize())
                   // P SCH Rq
                   + ObjectFrameSerializationHelper.SerializeSize(PschRq, item => item.SerializeSize())
                   // P SCH Rp
                   + ObjectFrameSerializationHelper.SerializeSize(PschRp, item => item.SerializeSize())
                   // S SCH Rq
                   + ObjectFrameSerializationHelper.SerializeSize(SschRq, item => item.SerializeSize())
                   // S SCH Rp
                   + ObjectFrameSerializationHelper.SerializeSize(SschRp, item => item.SerializeSize())
                   // S CH C/N
					+ ObjectFrameSerializationHelper.SerializeSize(SchCinr, item => item.SerializeSize());
        }
        #endregion
    }
}
