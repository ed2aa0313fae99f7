namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Garterio.Enums;

    /// <summary>
    /// Fixed-size record holding one frequency/RSSI sample. It is written as two version bytes
    /// followed by the frequency and then the RSSI.
    /// </summary>
    [Serializable]
    public class SpectrumScanDataBlock : SerializableItem
    {
        /// <summary>
        /// 2 version bytes + 4 for the Int32 frequency + 4 for the Single RSSI = 10. Keep this in
        /// step with Serialize.
        /// </summary>
        private const int serializeSize = 10;

        private Version currentVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanDataBlock"/> class.
        /// </summary>
        /// <param name="frequency">The frequency.</param>
        /// <param name="rssi">The RSSI.</param>
        public SpectrumScanDataBlock(int frequency, float rssi)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.Frequency = frequency;
            this.Rssi = rssi;
        }

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        /// <value>
        /// The frequency.
        /// </value>
        public int Frequency
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the RSSI.
        /// </summary>
        /// <value>
        /// The RSSI.
        /// </value>
        public float Rssi
        {
            get;
            internal set;
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        internal static SpectrumScanDataBlock Deserialize(BinaryReader reader)
        {
            // The major and minor version bytes come first, so the payload is read according to
            // the version it was written with.
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            var frequency = 0;
            var rssi = 0.0F;
            // Below SerializeVersion.Version_1_0 no payload bytes are read, and the sample keeps
            // frequency 0 and RSSI 0.
            if (version >= SerializeVersion.Version_1_0)
            {
                frequency = reader.ReadInt32();
                rssi = reader.ReadSingle();
            }

            var result = new SpectrumScanDataBlock(frequency, rssi);
            // The constructor always stamps Version_1_0, so the version read from the stream is
            // put back here. Serialize then writes the same version out again.
            result.currentVersion = version;
            return result;
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Each component is cast to a byte, so a version component must stay within 0..255.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            // The field order must match Deserialize: frequency first, then RSSI.
            writer.Write(this.Frequency);
            writer.Write(this.Rssi);
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        internal override int SerializeSize()
        {
            return SpectrumScanDataBlock.serializeSize;
        }
    }

    [Serializable]
    public partial class SpectrumScanDataBlockList : SerializableItem
    {
        /// <summary>
        /// These are only the two version bytes. The helper adds the size of the items.
        /// </summary>
        private const int serializeSize = 2;

        private Version currentVersion;

        /// <summary>
        /// New lists are stamped with version 1.0.
        /// </summary>
        public SpectrumScanDataBlockList(ReadOnlyCollection<SpectrumScanDataBlock> spectrumScanDataBlocks)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.SpectrumScanDataBlocks = spectrumScanDataBlocks;
        }

        /// <summary>
        /// Gets the spectrum scan data.
        /// </summary>
        /// <value>
        /// The spectrum scan data.
        /// </value>
        public ReadOnlyCollection<SpectrumScanDataBlock> SpectrumScanDataBlocks
        {
            get;
            internal set;
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        internal static SpectrumScanDataBlockList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            // If the version is below Version_1_0, the list stays empty and nothing past the
            // version bytes is read.
            var dataList = new ReadOnlyCollection<SpectrumScanDataBlock>(new System.Collections.Generic.List<SpectrumScanDataBlock>());

            if (version >= SerializeVersion.Version_1_0)
            {
                dataList = ObjectFrameSerializationHelper.DeserializeList<SpectrumScanDataBlock>(reader, e => SpectrumScanDataBlock.Deserialize(e)).AsReadOnly();
            }

            var result = new SpectrumScanDataBlockList(dataList);
            result.currentVersion = version;
            return result;
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            // The version bytes must come before the items, which is the order Deserialize reads
            // them in.
            ObjectFrameSerializationHelper.Serialize(writer, this.SpectrumScanDataBlocks, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        internal override int SerializeSize()
        {
            // Example: 2 plus whatever the helper reports for the items. Each item reports 10.
            return SpectrumScanDataBlockList.serializeSize +
                ObjectFrameSerializationHelper.SerializeSize(this.SpectrumScanDataBlocks, item => item.SerializeSize());
        }
    }

}
