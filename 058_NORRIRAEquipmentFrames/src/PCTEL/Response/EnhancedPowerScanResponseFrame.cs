namespace NORRIRA.Equipment.Frames.PCTEL.Response
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;

    using Enums;
    using Items;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO;
    using NORRIRA.Equipment.Frames.LANSARO.Items;

    /// <summary>
    /// This is a PCTEL enhanced power scan response.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedPowerScanResponseFrame:PctelApiResponseFrame
    {
        /// <summary>
        /// Default Serialize Version
        /// </summary>
        internal static Version m_defaultVersion=SerializeVersion.Version_1_0;

        public EnhancedPowerScanResponseFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.PctelEnhancedPowerScanResponse, m_defaultVersion)
        {
        }

        /// <summary>
        /// The frequency that the scanner is scanning on
        /// </summary>
        [NonSerialized]
        Frequency m_frequency;

        /// <summary>
        /// The step size in KHz.
        /// </summary>
        [NonSerialized]
        ushort m_frequencyStepSize;

        /// <summary>
        /// The status of the call.
        /// </summary>
        [NonSerialized]
        uint m_status;

        /// <summary>
        /// Data Blocks
        /// </summary>
        [NonSerialized]
        ReadOnlyCollection<FloatSampledValue> m_dataBlocks;

        /// <summary>
        /// The frequency that the scanner is scanning on
        /// </summary>
        public Frequency Frequency
        {
            get { return m_frequency; }
            internal set { m_frequency = value; }
        }

        /// <summary>
        /// Gets the step size (in Hertz).
        /// </summary>
        public ushort FrequencyStepSize
        {
            get { return m_frequencyStepSize; }
            internal set { m_frequencyStepSize = value; }
        }

        /// <summary>
        /// Get the number of data blocks.
        /// </summary>
        public uint NumberOfDataBlocks
        {
            // The count is an int and is converted to uint here. This needs DataBlocks to be
            // assigned first.
            get { return (UInt32)DataBlocks.Count; }
        }

        /// <summary>
        /// Gets the status of the scan.
        /// </summary>
        public uint Status
        {
            get
            {
                return m_status;
            }
            internal set
            {
                m_status = value;
            }
        }

        /// <summary>
        /// Gets the number of blocks of data returned.
        /// </summary>
        public ReadOnlyCollection<FloatSampledValue> DataBlocks
        {
            get
            {
                return m_dataBlocks;
            }
            internal set
            {
                m_dataBlocks = value;
            }
        }

        /// <summary>
        /// Deserialized the specialized frame.
        /// </summary>
        /// <param name="input">The stream</param>
        /// <param name="serializedVersion">The serialized version.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base fields come first in the stream, so they must be read before this frame's
            // fields. Reading this frame's fields first would shift every later read.
            base.Deserialize(input, serializedVersion);

            BinaryReader r = new BinaryReader(input);

            // A stream older than 1.0 skips this block and leaves every field at its default. That
            // includes a null Frequency and a null DataBlocks.
            if(serializedVersion>= SerializeVersion.Version_1_0)
            {
                Frequency = PCTEL.Items.Frequency.Deserialize(r);
                FrequencyStepSize = r.ReadUInt16();
                Status = r.ReadUInt32();
                DataBlocks =
                    ObjectFrameSerializationHelper.DeserializeList<FloatSampledValue>(r, reader => FloatSampledValue.Deserialize(reader)).
                    AsReadOnly();
            }
        }

        /// <summary>
        /// Serializes the specialized frame to a stream.
        /// </summary>
        /// <param name="output">The output stream.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter w = new BinaryWriter(output);

            // The write order must match the read order in Deserialize: frequency, step size,
            // status, then data blocks.
            Frequency.Serialize(w);
            w.Write(FrequencyStepSize);
            w.Write(Status);
            ObjectFrameSerializationHelper.Serialize(w, DataBlocks,(writer, item) => item.Serialize(writer));
        }

        /// <summary>
        /// Gets the serialized size.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // This must equal the bytes Serialize writes. The fixed part is 2 bytes for the
                // ushort step size plus 4 for the uint status, so 6 bytes on top of the frequency
                // and block list.
                return base.SerializeSize + Frequency.SerializeSize()
                                          + 2 //FrequencyStepSize
                                          + 4 //Status
                                          + ObjectFrameSerializationHelper.SerializeSize(DataBlocks, item => item.SerializeSize()); //DataBlocks
            }
        }

    }
}
