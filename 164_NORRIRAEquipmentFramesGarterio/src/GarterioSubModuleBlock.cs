namespace NORRIRA.Equipment.Frames.Garterio
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;

    /// <summary>
    /// Class that contains information about RAT and which bands RAT supports.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class GarterioSubModuleBlock : SerializableItem
    {
        private Version currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// Initializes a new instance of the <see cref="GarterioSubModuleBlock"/> class.
        /// </summary>
        /// <param name="subModuleType">RAT in int.</param>
        /// <param name="frequenceBands">Supported bands for RAT in int.</param>
        public GarterioSubModuleBlock(int subModuleType, List<int> frequenceBands)
        {
            this.SubModuleType = subModuleType;

            this.FrequencyBand = frequenceBands.AsReadOnly();
        }

        /// <summary>
        /// Gets the SubModuleType for this block.
        /// </summary>
        public int SubModuleType { get; internal set; }

        /// <summary>
        /// Gets the amount of FrequenceBand for this block.
        /// </summary>
        public int FrequencyBandCount
        {
            get { return this.FrequencyBand.Count; }
        }

        /// <summary>
        /// Gets a supported bands for the RAT, in int, for this block.
        /// </summary>
        public ReadOnlyCollection<int> FrequencyBand { get; internal set; }

        internal static Version DefaultVersion
        {
            get { return SerializeVersion.Version_1_0; }
        }

        internal static GarterioSubModuleBlock Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte(), minor = reader.ReadByte();
            Version version = new Version(major, minor);

            int tech = 0;
            List<int> freqBands = new List<int>();
            if (version >= SerializeVersion.Version_1_0)
            {
                tech = reader.ReadInt32();
                freqBands = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => binaryReader.ReadInt32());
            }

            var sumblock = new GarterioSubModuleBlock(tech, freqBands);
            sumblock.currentVersion = version;
            return sumblock;
        }

        internal override void Serialize(BinaryWriter binaryWriter)
        {
            binaryWriter.Write((byte)this.currentVersion.Major);
            binaryWriter.Write((byte)this.currentVersion.Minor);

            binaryWriter.Write(this.SubModuleType);

            ObjectFrameSerializationHelper.Serialize(binaryWriter,
                this.FrequencyBand,
                (writer, item) => writer.Write(item));
        }

        internal override int SerializeSize()
        {
            return 2 + 8 + ObjectFrameSerializationHelper.SerializeSize(this.FrequencyBand, item => 4);
        }
    }
}
