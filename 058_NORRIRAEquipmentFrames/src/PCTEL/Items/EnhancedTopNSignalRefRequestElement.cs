/*
 * Builds a request element from a measurement threshold, a sub-band configuration, a list of uint
 * data modes and an operational-mode byte, and turns it into and out of binary form. Serialize
 * writes the version bytes, the threshold widened to double, the sub-band configuration through
 * its own Serialize, the mode list through ObjectFrameSerializationHelper, and finally the
 * operational mode. Deserialize reads the fields in exactly that order, so the two methods must
 * change together. SerializeSize adds up the same fields and has to equal the byte count that
 * Serialize writes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedTopNSignalRefRequestElement : SerializableItem
    {
        /// <summary>
        /// Starts at 1.0. Deserialize replaces it with the version read, so writing the element
        /// again gives the same version bytes.
        /// </summary>
        Version m_currentVersion = PCTEL.Enums.SerializeVersion.Version_1_0;

        public EnhancedTopNSignalRefRequestElement(float measurementThreshold,
                                                   SubBandConfig optionalSubBandConfig,
                                                   ReadOnlyCollection<uint> dataModes,
                                                   byte operationalMode)
        {
            this.MeasurementThreshold = measurementThreshold;
            this.OptionalSubBandConfig = optionalSubBandConfig;
            this.DataModes = dataModes;
            this.OperationalMode = operationalMode;
        }

        public float MeasurementThreshold { get; internal set; }

        public SubBandConfig OptionalSubBandConfig { get; internal set; }

        /// <summary>
        /// The cast to ushort is unchecked by default, so a list of 65536 modes would report 0
        /// here.
        /// </summary>
        public ushort NumberOfDataModes => (ushort) this.DataModes.Count;

        public ReadOnlyCollection<uint> DataModes { get; internal set; }

        public byte OperationalMode { get; internal set; }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte) this.m_currentVersion.Major);
            writer.Write((byte) this.m_currentVersion.Minor);
            // Stored as a float but written as an 8-byte double. Deserialize narrows it back to
            // float, and a float sent through double and back keeps its exact value.
            writer.Write((double) this.MeasurementThreshold);
            // The sub-band configuration writes its own bytes here, between the threshold and the
            // mode list, and its SerializeSize is counted at the same place in SerializeSize.
            this.OptionalSubBandConfig.Serialize(writer);

            ObjectFrameSerializationHelper.Serialize(writer,
                                                     this.DataModes,
                                                     (binaryWriter, item) => binaryWriter.Write(item));
            // Comes after the variable-length list, so a reader must take in the whole list before
            // it reaches this byte.
            writer.Write(this.OperationalMode);
        }

        internal static EnhancedTopNSignalRefRequestElement Deserialize(BinaryReader reader)
        {
            var majorVersion = reader.ReadByte();
            var minorVersion = reader.ReadByte();
            var currentVersion = new Version(majorVersion, minorVersion);

            var measurementThreshold = default(float);
            var optionalSubBandConfig = default(SubBandConfig);
            // Starts as an empty read-only list, so data with a version below 1.0 gives an empty
            // DataModes and not null.
            var dataModes = new List<uint>().AsReadOnly();
            var operationalMode = default(byte);

            if (currentVersion >= PCTEL.Enums.SerializeVersion.Version_1_0)
            {
                // Reads the 8-byte double that Serialize wrote and narrows it back to float.
                measurementThreshold = (float) reader.ReadDouble();
                optionalSubBandConfig = SubBandConfig.Deserialize(reader);
                dataModes = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadUInt32())
                                                          .AsReadOnly();
                operationalMode = reader.ReadByte();
            }



            return new EnhancedTopNSignalRefRequestElement(measurementThreshold,
                                                           optionalSubBandConfig,
                                                           dataModes,
                                                           operationalMode){ m_currentVersion = currentVersion };
        }

        /// <summary>
        /// Each mode is counted as sizeof(uint), which is 4. With three modes the list adds 12
        /// bytes of mode data, plus whatever the helper counts for the list length.
        /// </summary>
        internal override int SerializeSize()
        {
            return 2 + // Majorversion, Minorversion
                   8 + // MeasurementThreshold
                   this.OptionalSubBandConfig.SerializeSize() + // OptionalSubBandConfig 
                   ObjectFrameSerializationHelper.SerializeSize(this.DataModes, 
                                                                item => sizeof(uint)) + // NumberOfDataModes + DataModes . Lenght
                   1; // operationalMode
        }
    }
}
