namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// The BcchBlock class.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class BcchBlock
    {
        /// <summary>
        /// The m_current version.
        /// </summary>
        private Version m_currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// The bcch message code.
        /// </summary>
        private ushort bcchMessageCode;

        /// <summary>
        /// The bcch blocks.
        /// </summary>
        private ReadOnlyCollection<byte> bcchBlocks;

        /// <summary>
        /// Initializes a new instance of the <see cref="BcchBlock" /> class.
        /// </summary>
        /// <param name="bcchMessageCode">
        /// The bcch message code.
        /// </param>
        /// <param name="bcchBlocks">
        /// The bcch block objects.
        /// </param>
        public BcchBlock(ushort bcchMessageCode, ReadOnlyCollection<byte> bcchBlocks)
        {
            this.BcchMessageCode = bcchMessageCode;
            this.BcchBlocks = bcchBlocks;
        }
        
        /// <summary>
        /// Gets the bcch message code.
        /// </summary>
        /// <value>
        /// The bcch message code.
        /// </value>
        public ushort BcchMessageCode
        {
            get
            {
                return this.bcchMessageCode;
            }

            internal set
            {
                this.bcchMessageCode = value;
            }
        }

        /// <summary>
        /// Gets the bcch blocks.
        /// </summary>
        /// <value>
        /// The bcch blocks.
        /// </value>
        public ReadOnlyCollection<byte> BcchBlocks
        {
            get
            {
                return this.bcchBlocks;
            }

            internal set
            {
                this.bcchBlocks = value;
            }
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">
        /// The writer.
        /// </param>
        internal void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.m_currentVersion.Major);
            writer.Write((byte)this.m_currentVersion.Minor);
            writer.Write(this.BcchMessageCode);
            ObjectFrameSerializationHelper.Serialize(
                    writer, 
                    this.BcchBlocks, 
                    (binaryWriter, item) =>
                        {
                            binaryWriter.Write(item);
                        });
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">
        /// The reader.
        /// </param>
        /// <returns>
        /// The <see cref="BcchBlock"/>. A bcch block.
        /// </returns>
        internal static BcchBlock Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();

            int minor = reader.ReadByte();
            Version currentVersion = new Version(major, minor);

            ushort bcchMessageCode = 0;
            ReadOnlyCollection<byte> bcchBlocks = new List<byte>().AsReadOnly();
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                bcchMessageCode = reader.ReadUInt16();
                bcchBlocks = ObjectFrameSerializationHelper.DeserializeList(
                        reader,
                        binaryReader => binaryReader.ReadByte())
                    .AsReadOnly();
            }

            return new BcchBlock(bcchMessageCode, bcchBlocks) { m_currentVersion = currentVersion };
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        internal int SerializeSize()
        {
            return 4 + ObjectFrameSerializationHelper.SerializeSize(this.BcchBlocks, item => 1);
        }
    }
}
