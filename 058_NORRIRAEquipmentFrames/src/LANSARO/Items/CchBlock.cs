namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// The Color Code channel
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class CchBlock
    {
        /// <summary>
        /// The application version.
        /// </summary>
        private Version m_currentVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="CchBlock"/> class.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <param name="colorCodes">The color codes.</param>
        /// <param name="ci">The cell identifier.</param>
        /// <param name="hrToAI">the head request type to assignment indicator.</param>
        /// <param name="bcchData">The BCCH channel data.</param>
        public CchBlock(
            ushort status,
            ReadOnlyCollection<ushort> colorCodes,
            FloatSampledValue ci,
            IntSampledValue hrToAI,
            ReadOnlyCollection<BcchBlock> bcchData)
        {
            // New instances always write as version 1.0; Deserialize replaces this with the
            // version it read.
            this.m_currentVersion = SerializeVersion.Version_1_0;

            this.Status = status;
            this.ColorCodes = colorCodes;
            this.CI = ci;
            this.HrToAI = hrToAI;
            this.BcchData = bcchData;
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <value>The status.</value>
        public ushort Status { get; internal set; }

        /// <summary>
        /// Gets the color codes.
        /// </summary>
        /// <value>The color codes.</value>
        public ReadOnlyCollection<ushort> ColorCodes { get; internal set; }

        /// <summary>
        /// Gets the cell identifier.
        /// </summary>
        /// <value>The cell identifier.</value>
        public FloatSampledValue CI
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the head request to AI
        /// </summary>
        /// <value>The head request to AI.</value>
        public IntSampledValue HrToAI { get; internal set; }

        /// <summary>
        /// Gets the number of BCCH blocks.
        /// </summary>
        /// <value>The number of BCCH blocks.</value>
        public ushort NumberOfBcchBlocks
        {
            get
            {
                // Count is narrowed to ushort, so more than 65535 blocks would wrap.
                return (ushort)this.BcchData.Count;
            }
        }

        /// <summary>
        /// Gets the BCCH channel data.
        /// </summary>
        /// <value>The BCCH channel data.</value>
        public ReadOnlyCollection<BcchBlock> BcchData { get; internal set; }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal void Serialize(BinaryWriter writer)
        {
            // serialize common items
            writer.Write((byte)this.m_currentVersion.Major);
            // Major and Minor are each stored as one byte, so only components from 0 to 255
            // round-trip unchanged.
            writer.Write((byte)this.m_currentVersion.Minor);

            // Status is a ushort and so takes 2 bytes. This matches ReadUInt16 in Deserialize and
            // the 2 counted in SerializeSize.
            writer.Write(this.Status);

            // Each color code is written as a 2-byte ushort, matching ReadUInt16 and the per-item
            // size of 2 in SerializeSize.
            ObjectFrameSerializationHelper.Serialize(
                writer,
                this.ColorCodes,
                (BinaryWriter binaryWriter, ushort item) => { binaryWriter.Write(item); });

            // CI and HrToAI sit between the two lists. Their order must match Deserialize, since
            // nothing in the stream marks where one ends.
            this.CI.Serialize(writer);

            this.HrToAI.Serialize(writer);

            ObjectFrameSerializationHelper.Serialize(
                writer,
                this.BcchData,
                (BinaryWriter binaryWriter, BcchBlock item) =>
                {
                    item.Serialize(writer);
                });
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>A <see cref="CchBlock"/>.</returns>
        internal static CchBlock Deserialize(BinaryReader reader)
        {
            // deserialize common items: version           
            byte majorVer = reader.ReadByte();
            byte minorVer = reader.ReadByte();
           
            Version version = new Version(majorVer, minorVer);

            // the default values maybe overwriteen by deserialization
            ushort status = 0;
            
            ReadOnlyCollection<ushort> colorCodes = new List<ushort>().AsReadOnly();
            // Unlike the outer block, CI and HrToAI default to empty instances rather than null.
            // An instance read with a version below 1.0 therefore still has both objects set.
            FloatSampledValue ci = new FloatSampledValue();
            IntSampledValue hrToAI = new IntSampledValue();
            ReadOnlyCollection<BcchBlock> BcchData = new List<BcchBlock>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                // Payload order here mirrors Serialize: status, color codes, CI, HrToAI, then BCCH
                // blocks.
                status = reader.ReadUInt16();

                colorCodes = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    (BinaryReader binaryReader) =>
                    {
                        return binaryReader.ReadUInt16();
                    }).AsReadOnly();

                ci = FloatSampledValue.Deserialize(reader);

                hrToAI = IntSampledValue.Deserialize(reader);                

                BcchData = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    (BinaryReader binaryReader) =>
                    {
                        return BcchBlock.Deserialize(binaryReader);
                    }).AsReadOnly();
            }

            // The version read from the stream is kept on the instance, not the 1.0 default set by
            // the constructor.
            return new CchBlock(
                status,
                colorCodes,
                ci,
                hrToAI,
                BcchData)
            {
                m_currentVersion = version
            };
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        /// <returns>
        /// The serialized size.
        /// </returns>
        internal int SerializeSize()
        {
            // Must equal the bytes Serialize writes. The fixed part is 2 version bytes plus 2 for
            // status. Three color codes add 3 × 2 = 6 bytes, plus whatever the helper adds for the
            // list itself.
            return 
                /* version hi-lo */ 1 + 1 +
                /* status */ 2 +
                ObjectFrameSerializationHelper.SerializeSize(
                    this.ColorCodes,
                    (ushort item) => { return 2; }) +
                this.CI.SerializeSize() +
                this.HrToAI.SerializeSize() +
                ObjectFrameSerializationHelper.SerializeSize(
                this.BcchData,
                (BcchBlock item) =>
                {
                    return item.SerializeSize();
                });
        }
    }
}
