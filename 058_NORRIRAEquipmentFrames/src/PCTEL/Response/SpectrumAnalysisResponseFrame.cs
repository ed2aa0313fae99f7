/*
 * Carries a spectrum analysis scan response. After the base fields it holds a 4-byte unsigned
 * status and a list of float sampled values. Deserialize reads these in that order for version 1.0
 * and above. Serialize and SerializeSize follow the same layout, and the list is encoded and sized
 * through the shared serialization helper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Response
{
    [Serializable]
    [CLSCompliant(false)]
    public class SpectrumAnalysisResponseFrame : PctelApiResponseFrame
    {
        /// <summary>
        /// Version passed to the base constructor for new frames. Serialize writes the same layout
        /// whatever the version.
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public SpectrumAnalysisResponseFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.PctelSpectrumAnalysisScanResponse, m_defaultVersion)
        {
        }


        #region Fields
        [NonSerialized]
        private uint m_status;
        /// <summary>
        /// Excluded from runtime serialization; the Serialize and Deserialize overrides below carry
        /// these values instead.
        /// </summary>
        [NonSerialized]
        private ReadOnlyCollection<FloatSampledValue> m_dataBlocks;
        #endregion

        #region Properties
        /// <summary>
        /// Status of the response
        /// </summary>
        public uint Status
        {
            get { return m_status; }
            internal set { m_status = value; }
        }

        /// <summary>
        /// Number of FloatSampled Values
        /// </summary>
        public ushort NumberOfDataBlocks
        {
            get
            {
                // Derived from DataBlocks, which must be set first. A count above 65535 wraps, so
                // 65536 values would report 0.
                return (ushort)DataBlocks.Count;
            }
        }

        /// <summary>
        /// List of FloatSampledValue
        /// </summary>
        public ReadOnlyCollection<FloatSampledValue> DataBlocks
        {
            get { return m_dataBlocks; }
            internal set { m_dataBlocks = value; }
        }
        #endregion

        #region Protected Methods

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input);
            // A stream serialized with a version below 1.0 leaves Status and DataBlocks unset.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                Status = reader.ReadUInt32();
                DataBlocks = ObjectFrameSerializationHelper.DeserializeList(reader, reader1 => { return FloatSampledValue.Deserialize(reader1); }).AsReadOnly();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            writer.Write(Status);
            ObjectFrameSerializationHelper.Serialize(writer, DataBlocks,
                                                       (writer1, item) => item.Serialize(writer1));
        }

        protected override int SerializeSize
        {
            get
            {
                // Adds 4 bytes for Status to the helper's size for the list, matching the order
                // and content of Serialize.
                return base.SerializeSize + 4 + ObjectFrameSerializationHelper.SerializeSize(DataBlocks, (item) => { return item.SerializeSize(); });
            }
        }
        #endregion
    }
}
