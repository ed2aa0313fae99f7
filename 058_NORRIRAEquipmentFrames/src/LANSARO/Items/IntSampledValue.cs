/*
 * Holds one unsigned integer sample with an average counter and an optional standard deviation,
 * minimum and maximum, and converts it to and from a binary layout chosen by a two-byte
 * major/minor version header. Deserialize reads the header and decodes one of two layouts. The
 * SerializeVersion.Version_1_0 layout always carries the counter and value, followed by a 16-bit
 * presence mask for the statistics. The Version_1_1-and-later layout uses an 8-bit mask that also
 * makes the counter optional. Serialize and SerializeSize branch on the stored version, so a
 * decoded item is written back in the layout it arrived in, while newly constructed items use
 * Version_1_1.
 */
namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using Enums;
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Represents a single integer sampled value with associated statistics, doing average count if needed.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class IntSampledValue : ValueBase
    {
        // Constants.
        private const uint DefaultAverageCounter = 1;

        // Fields.
        private Version m_currentVersion;
        /// <summary>
        /// Number of samples combined into Value; DefaultAverageCounter (1) means a single sample,
        /// and in the Version_1_1 layout that default is the one counter value that is left out of
        /// the stream.
        /// </summary>
        private uint averageCounter; 
        private uint sampleValue;
        /// <summary>
        /// Each nullable statistic is null when not supplied; a null field is omitted from the
        /// stream and its mask bit is cleared.
        /// </summary>
        private float? standardDeviation;
        private uint? minSampleValue;
        private uint? maxSampleValue;

        /// <summary>
        /// A single sample of 0 (average counter 1, no statistics).
        /// </summary>
        public IntSampledValue()
            : this(DefaultAverageCounter, 0, null, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntSampledValue"/> class.
        /// </summary>
        /// <param name="averageCounter">The average counter.</param>
        /// <param name="value">The sampled value.</param>
        /// <param name="standardDeviation">The standard deviation of the sampled values.</param>
        /// <param name="min">The minimum of the sampled values.</param>
        /// <param name="max">The maximum of the sampled values.</param>
        public IntSampledValue(uint averageCounter, uint value, float? standardDeviation, uint? min, uint? max)
        {
            // Constructed instances write the Version_1_1 layout; Deserialize replaces this with
            // the version actually read.
            m_currentVersion = SerializeVersion.Version_1_1;
            this.AverageCounter = averageCounter;
            this.Value = value;
            this.StandardDeviation = standardDeviation;
            this.MinValue = min;
            this.MaxValue = max;
        }        

        /// <summary>
        /// Gets the average counter.
        /// </summary>
        public uint AverageCounter
        {
            get { return averageCounter; }
            // The setter is internal, so outside this assembly an instance cannot be changed after
            // construction.
            internal set { averageCounter = value; }
        }

        /// <summary>
        /// Gets the sampled value.
        /// </summary>
        public uint Value
        {
            get { return sampleValue; }
            internal set { sampleValue = value; }
        }

        /// <summary>
        /// Gets the standard deviation in the sampling.
        /// </summary>
        public float? StandardDeviation
        {
            get { return standardDeviation; }
            internal set { standardDeviation = value; }
        }

        /// <summary>
        /// Gets the minimum sampled value.
        /// </summary>
        public uint? MinValue
        {
            get { return minSampleValue; }
            internal set { minSampleValue = value; }
        }

        /// <summary>
        /// Gets the maximum sampled value.
        /// </summary>
        public uint? MaxValue
        {
            get { return maxSampleValue; }
            internal set { maxSampleValue = value; }
        }

        /// <summary>
        /// Returns the value type.
        /// </summary>
        internal override DataModeBlockValueType ValueType
        {
            get { return DataModeBlockValueType.Integer; }
        }

        /// <summary>
        /// Expects the reader to be positioned at the two version bytes. Fields absent from the
        /// stream keep these defaults, so a header matching neither branch yields counter 1, value
        /// 0 and no statistics, with nothing read past the header.
        /// </summary>
        internal static IntSampledValue Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version version = new Version((int)major, (int)minor);
            uint averageCounter = DefaultAverageCounter;
            uint value = 0;
            float? standardDeviation = null;
            uint? min = null;
            uint? max = null;

            if (version == SerializeVersion.Version_1_0)
            {
                averageCounter = reader.ReadUInt32();
                value = reader.ReadUInt32();
                // The mask bits decide which statistics follow, always in the order deviation,
                // minimum, maximum; this order must match Serialize.
                PresentValues present = (PresentValues)reader.ReadUInt16();
                if ((present & PresentValues.StandardDeviation) == PresentValues.StandardDeviation)
                {
                    standardDeviation = reader.ReadSingle();
                }
                if ((present & PresentValues.MinValue) == PresentValues.MinValue)
                {
                    min = reader.ReadUInt32();
                }
                if ((present & PresentValues.MaxValue) == PresentValues.MaxValue)
                {
                    max = reader.ReadUInt32();
                }
            }
            else if (version >= SerializeVersion.Version_1_1)
            {
                // In this layout the mask comes before the value, and bits Value1 to Value4 stand
                // for counter, deviation, minimum and maximum, read in that order.
                OptionalValues optional = (OptionalValues)reader.ReadByte();
                value = reader.ReadUInt32();
                if ((optional & OptionalValues.Value1) == OptionalValues.Value1)
                {
                    averageCounter = reader.ReadUInt32();
                }
                if ((optional & OptionalValues.Value2) == OptionalValues.Value2)
                {
                    standardDeviation = reader.ReadSingle();
                }
                if ((optional & OptionalValues.Value3) == OptionalValues.Value3)
                {
                    min = reader.ReadUInt32();
                }
                if ((optional & OptionalValues.Value4) == OptionalValues.Value4)
                {
                    max = reader.ReadUInt32();
                }
            }

            // Keeping the version read lets a later Serialize reproduce the same byte layout.
            return new IntSampledValue(averageCounter, value, standardDeviation, min, max) { m_currentVersion = version };
        }

        /// <summary>
        /// Writes are the exact mirror of Deserialize; reordering any of them breaks a round trip.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            if (m_currentVersion == SerializeVersion.Version_1_0)
            {
                writer.Write(this.AverageCounter);
                writer.Write(this.Value);
                PresentValues present = this.StandardDeviation.HasValue ? PresentValues.StandardDeviation : PresentValues.None;
                present = present | (this.MinValue.HasValue ? PresentValues.MinValue : PresentValues.None);
                present = present | (this.MaxValue.HasValue ? PresentValues.MaxValue : PresentValues.None);
                writer.Write((ushort)present);
                if (this.StandardDeviation.HasValue)
                {
                    writer.Write(this.StandardDeviation.Value);
                }
                if (this.MinValue.HasValue)
                {
                    writer.Write(this.MinValue.Value);
                }
                if (this.MaxValue.HasValue)
                {
                    writer.Write(this.MaxValue.Value);
                }
            }
            else if (m_currentVersion >= SerializeVersion.Version_1_1)
            {
                // A counter equal to the default is dropped and later restored by Deserialize's
                // default. For example, counter 1 with only MinValue 5 writes the mask Value3,
                // then the value, then 5, which is 1 + 4 + 4 bytes after the header.
                OptionalValues optional = (this.AverageCounter != DefaultAverageCounter) ? OptionalValues.Value1 : OptionalValues.None;
                optional = optional | (this.StandardDeviation.HasValue ? OptionalValues.Value2 : OptionalValues.None);
                optional = optional | (this.MinValue.HasValue ? OptionalValues.Value3 : OptionalValues.None);
                optional = optional | (this.MaxValue.HasValue ? OptionalValues.Value4 : OptionalValues.None);
                writer.Write((byte)optional);
                writer.Write(this.Value);
                if ((optional & OptionalValues.Value1) == OptionalValues.Value1)
                {
                    writer.Write(this.AverageCounter);
                }
                if ((optional & OptionalValues.Value2) == OptionalValues.Value2)
                {
                    writer.Write(this.StandardDeviation.Value);
                }
                if ((optional & OptionalValues.Value3) == OptionalValues.Value3)
                {
                    writer.Write(this.MinValue.Value);
                }
                if ((optional & OptionalValues.Value4) == OptionalValues.Value4)
                {
                    writer.Write(this.MaxValue.Value);
                }
            }
        }

        /// <summary>
        /// Must equal the number of bytes Serialize writes. For Version_1_0 that is 2 version bytes
        /// + 4 counter + 4 value + 2 mask = 12, plus 4 for each statistic present.
        /// </summary>
        internal override int SerializeSize()
        {
            int size = 0;
            if (m_currentVersion == SerializeVersion.Version_1_0)
            {
                size = 12 + ((this.StandardDeviation != null) ? 4 : 0) + ((this.MinValue != null) ? 4 : 0) + ((this.MaxValue != null) ? 4 : 0);
            }
            else if (m_currentVersion >= SerializeVersion.Version_1_1)
            {
                // The Version_1_1 base is 2 header bytes + 1 mask + 4 value = 7; for example,
                // counter 3 with only a deviation gives 7 + 4 + 4 = 15.
                size = 7 + ((m_currentVersion == SerializeVersion.Version_1_0 || this.AverageCounter != DefaultAverageCounter) ? 4 : 0) + ((this.StandardDeviation != null) ? 4 : 0) + ((this.MinValue != null) ? 4 : 0) + ((this.MaxValue != null) ? 4 : 0);
            }
            return size;
        }
    }
}
