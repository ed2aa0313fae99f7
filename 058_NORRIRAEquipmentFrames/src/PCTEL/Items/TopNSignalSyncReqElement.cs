namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    using Enums;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO.Items;

    /// <summary>
    /// Sync signal part of a top-N signal scan request, the sync counterpart of
    /// TopNSignalRefReqElement: threshold (as a double on the wire), data modes and operational mode.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TopNSignalSyncReqElement : SerializableItem
    {
        private Version m_currentVersion;

        public TopNSignalSyncReqElement(float measurementThreshold, ReadOnlyCollection<uint> dataModes, byte operationalMode)
        {
            m_currentVersion = SerializeVersion.Version_1_0;

            MeasurementThreshold = measurementThreshold;
            DataModes = dataModes;
            OperationalMode = operationalMode;
        }

        public float MeasurementThreshold { get; internal set; }

        public ushort NumberOfDataModes { get { return (ushort)DataModes.Count; } }

        public ReadOnlyCollection<uint> DataModes { get; internal set; }

        public byte OperationalMode { get; internal set; }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write((double)MeasurementThreshold);
            ObjectFrameSerializationHelper.Serialize(writer, DataModes, (binaryWriter, item) => binaryWriter.Write(item));
            writer.Write(OperationalMode);
        }

        internal static TopNSignalSyncReqElement Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);

            float measurementThreshold = 0;
            ReadOnlyCollection<uint> dataModes = new List<uint>().AsReadOnly();
            byte operationalMode = 0;

            if (version >= SerializeVersion.Version_1_0)
            {
                measurementThreshold = (float)reader.ReadDouble();
                dataModes = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadUInt32()).AsReadOnly();
                operationalMode = reader.ReadByte();
            }

            return new TopNSignalSyncReqElement(measurementThreshold, dataModes, operationalMode) { m_currentVersion = version };
        }

        /// <summary>
        /// Two version bytes, the 8-byte threshold, the data mode list and the operational mode byte.
        /// </summary>
        internal override int SerializeSize()
        {
            return 10 + ObjectFrameSerializationHelper.SerializeSize(DataModes, item => sizeof(UInt32)) + 1;
        }
    }
}
