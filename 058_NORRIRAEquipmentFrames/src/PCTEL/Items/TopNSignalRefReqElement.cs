/*
 * Holds a request element made of a threshold, a list of uint data modes, an operational mode byte
 * and a sub-band configuration, and converts it to and from a versioned binary record. Serialize
 * writes a major and a minor version byte, then the fields in a fixed order. Deserialize reads
 * them back in that same order, and SerializeSize must count the same bytes. The version that is
 * read is kept on the instance, so a deserialized element is written out again with that version.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    using Enums;
    using PCTEL;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO;
    using NORRIRA.Equipment.Frames.LANSARO.Items;


    [Serializable]
    [CLSCompliant(false)]
    public class TopNSignalRefReqElement : SerializableItem
    {
        /// <summary>
        /// Written as the first two bytes. The constructor sets it to 1.0, and Deserialize replaces
        /// it with the version it read.
        /// </summary>
        private Version m_currentVersion;

        #region "Constructors"
        public TopNSignalRefReqElement(float measurementThreshold, ReadOnlyCollection<uint> dataModes,
            byte operationalMode, SubBandConfig subBandConfig)
        {
            m_currentVersion =  SerializeVersion.Version_1_0;

            MeasurementThreshold = measurementThreshold;
            DataModes = dataModes;
            OperationalMode = operationalMode;
            SubBandConfig = subBandConfig;
        }
        #endregion

        #region "ICommonFields Members"
        #region "Properties"
        public float MeasurementThreshold { get; internal set; }
        #endregion
        #endregion

        #region "ICommonRequestFields Members"
        #region "Properties"
        /// <summary>
        /// Computed from DataModes on each call. A count above 65535 wraps when it is cast to
        /// ushort.
        /// </summary>
        public ushort NumberOfDataModes { get { return (ushort)DataModes.Count; } }

        public ReadOnlyCollection<uint> DataModes { get; internal set; }

        public byte OperationalMode { get; internal set; }

        public SubBandConfig SubBandConfig { get; internal set; }
        #endregion
        #endregion

        #region "SerializableItem"
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);

            // The float threshold is widened to an 8-byte double when written, and Deserialize
            // narrows it back to float.
            writer.Write((double)MeasurementThreshold);
            ObjectFrameSerializationHelper.Serialize(
                writer,
                DataModes,
                (binaryWriter, item) =>
                    {
                        binaryWriter.Write(item);
                    });

            // OperationalMode takes one byte, and SubBandConfig then writes its own bytes last.
            writer.Write(OperationalMode);
            SubBandConfig.Serialize(writer);
        }

        internal static TopNSignalRefReqElement Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);

            float measurementThreshold = 0;
            ReadOnlyCollection<uint> dataMode = new List<uint>().AsReadOnly();
            byte operationalMode = 0;
            SubBandConfig subBandConfig = null;

            // Fields are read only for version 1.0 or later. An older version keeps the defaults
            // above: zeros, an empty mode list and a null SubBandConfig.
            if (version >= SerializeVersion.Version_1_0)
            {
                measurementThreshold = (float)reader.ReadDouble();
                dataMode = ObjectFrameSerializationHelper.DeserializeList(
                        reader,
                        binaryReader =>
                            {
                                return binaryReader.ReadUInt32();
                            }).AsReadOnly();

                operationalMode = reader.ReadByte();

                subBandConfig = SubBandConfig.Deserialize(reader);
            }

            var val  = new TopNSignalRefReqElement(measurementThreshold, dataMode, operationalMode, subBandConfig);
            // Replaces the 1.0 set by the constructor, so the stored version matches the bytes
            // that were read.
            val.m_currentVersion = version;

            return val;
        }

        internal override int SerializeSize()
        {
            // The 10 is the two version bytes plus the 8-byte double threshold, and the 1 is the
            // OperationalMode byte. Each data mode counts as 4 bytes, and the helper adds any list
            // overhead.
            return ObjectFrameSerializationHelper.SerializeSize(
                DataModes,
                item =>
                    {
                        return sizeof(UInt32);
                    }) +
                    10 +
                    1 +
                    this.SubBandConfig.SerializeSize();
        }
        #endregion
    }
}
