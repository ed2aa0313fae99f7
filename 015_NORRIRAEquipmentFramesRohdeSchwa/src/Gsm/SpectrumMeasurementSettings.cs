namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm {
    using System;
    using System.IO;

    using NORRIRA.Core.Serialization;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents spectrum analyzer measurement settings for a Rohde & Schwarz Gsm Scanner.
    /// </summary>
    public class SpectrumMeasurementSettings : SerializableItem {
        /// <summary>
        /// Current serialization version for this type.
        /// </summary>
        private static Version m_currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// Backing field for PowerValuesPerChannel property.
        /// </summary>
        private int m_PowerValuesPerChannel;

        /// <summary>
        /// Backing field for CollectionTime property.
        /// </summary>
        private float m_CollectionInTime;

        /// <summary>
        /// Backing field for TimeDetector property.
        /// </summary>
        private TimeDetector m_TimeDetector;

        /// <summary>
        /// Gets or sets the Power Values Per Channel (number of samples) for Spectrum Analyzer.
        /// </summary>
        /// <remarks>
        /// This property must be a multiple of resolution setting.
        /// </remarks>
        public int PowerValuesPerChannel
        {
            get
            {
                return this.m_PowerValuesPerChannel;
            }
            set
            {
                this.m_PowerValuesPerChannel = value;
            }
        }

        /// <summary>
        /// Gets or sets the collection time in seconds for Spectrum Analyzer.
        /// </summary>
        /// <remarks>
        /// This property must be a multiple of resolution setting.
        /// </remarks>
        public float CollectionTime
        {
            get
            {
                return this.m_CollectionInTime;
            }
            set
            {
                this.m_CollectionInTime = value;
            }
        }

        /// <summary>
        /// Gets or sets Time Detector to use for Spectrum Analyzer.
        /// </summary>
        public TimeDetector TimeDetector
        {
            get
            {
                return this.m_TimeDetector;
            }
            set
            {
                this.m_TimeDetector = value;
            }
        }

        /// <summary>
        /// Deserializes a SpectrumMeasurementSettings instance from a BinaryReader.
        /// </summary>
        /// <param name="reader">The instance of BinaryReader to read from.</param>
        /// <returns>An instance of SpectrumMeasurementSettings read from the stream.</returns>
        internal static SpectrumMeasurementSettings Deserialize(BinaryReader reader) {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version myVersion = new Version(major, minor);

            SpectrumMeasurementSettings item = new SpectrumMeasurementSettings();

            // Version 1.0 serialization.
            if (myVersion >= SerializeVersion.Version_1_0)
            {
                item.PowerValuesPerChannel = reader.ReadInt32();
                item.CollectionTime = reader.ReadSingle();
                item.TimeDetector = (TimeDetector)reader.ReadInt32();
            }

            return item;
        }

        /// <summary>
        /// Serializes a SpectrumMeasurementSettings instance using a BinaryWriter.
        /// </summary>
        /// <param name="writer">The instance of BinaryWriter used to write data to the object stream.</param>
        internal override void Serialize(BinaryWriter writer) {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(this.PowerValuesPerChannel);
            writer.Write(this.CollectionTime);
            writer.Write((int)this.TimeDetector);
        }

        /// <summary>
        /// Gets the serialized size of this instance.
        /// </summary>
        /// <returns>The size of this instance when serialized.</returns>
        internal override int SerializeSize() {
            return 
                2 +  // version
                sizeof(int) +
                sizeof(float) +
                sizeof(int);
        }
    }
}
