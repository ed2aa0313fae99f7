namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Garterio.Enums;

    /// <summary>
    /// Fixed-size request for a frequency range. It is written as two version bytes followed by the
    /// start frequency and then the end frequency.
    /// </summary>
    [Serializable]
    public class SignalFullBandRequestData : SerializableItem
    {
        /// <summary>
        /// 2 version bytes + 4 for the Int32 start frequency + 4 for the Int32 end frequency = 10.
        /// </summary>
        private const int serializeSize = 10;

        private Version currentVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalFullBandRequestData" /> class.
        /// </summary>
        /// <param name="startFreq">The start freq.</param>
        /// <param name="endFreq">The end freq.</param>
        public SignalFullBandRequestData(int startFreq, int endFreq)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.StartFrequency = startFreq;
            this.EndFrequency = endFreq;
        }

        /// <summary>
        /// Gets the start frequency.
        /// </summary>
        /// <value>
        /// The start frequency.
        /// </value>
        public int StartFrequency
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the end frequency.
        /// </summary>
        /// <value>
        /// The end frequency.
        /// </value>
        public int EndFrequency
        {
            get;
            internal set;
        }

        /// <summary>
        /// Leaves both frequencies at 0 and stamps Version_1_0, so the item can be serialized
        /// before the internal setters are used.
        /// </summary>
        internal SignalFullBandRequestData()
        {
            this.currentVersion = SerializeVersion.Version_1_0;
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        internal static SignalFullBandRequestData Deserialize(BinaryReader reader)
        {
            // The version bytes are read before anything else, because they decide whether the two
            // Int32 values that follow are present.
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            var startFreq = 0;
            var endFreq = 0;
            // Below SerializeVersion.Version_1_0 no frequencies are read, and both stay 0.
            if (version >= SerializeVersion.Version_1_0)
            {
                startFreq = reader.ReadInt32();
                endFreq = reader.ReadInt32();
            }

            var result = new SignalFullBandRequestData(startFreq, endFreq);
            // The version from the stream replaces the Version_1_0 that the constructor set, so
            // serializing again writes the version that was read.
            result.currentVersion = version;
            return result;
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The version components are written as single bytes, which limits each one to 0..255.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            // The order is start frequency, then end frequency, the same order Deserialize reads
            // them in.
            writer.Write(this.StartFrequency);
            writer.Write(this.EndFrequency);
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        internal override int SerializeSize()
        {
            return SignalFullBandRequestData.serializeSize;
        }
    }

    [Serializable]
    public partial class SignalFullBandRequestDataList : SerializableItem
    {
        /// <summary>
        /// This counts only the two version bytes of the list. The items are sized by the helper.
        /// </summary>
        private const int serializeSize = 2;

        private Version currentVersion;

        /// <summary>
        /// An empty list, stamped with version 1.0.
        /// </summary>
        public SignalFullBandRequestDataList()
            : this(new System.Collections.Generic.List<SignalFullBandRequestData>().AsReadOnly())
        {
        }

        /// <summary>
        /// New lists are stamped with version 1.0.
        /// </summary>
        public SignalFullBandRequestDataList(ReadOnlyCollection<SignalFullBandRequestData> dataList)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.DataList = dataList;
        }

        /// <summary>
        /// Gets the data list.
        /// </summary>
        /// <value>
        /// The data list.
        /// </value>
        public ReadOnlyCollection<SignalFullBandRequestData> DataList
        {
            get;
            internal set;
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        internal static SignalFullBandRequestDataList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            // An empty list is the result when the stream version is below Version_1_0.
            var dataList = new ReadOnlyCollection<SignalFullBandRequestData>(new System.Collections.Generic.List<SignalFullBandRequestData>());
            if (version >= SerializeVersion.Version_1_0)
            {
                dataList = ObjectFrameSerializationHelper.DeserializeList<SignalFullBandRequestData>(reader, e => SignalFullBandRequestData.Deserialize(e)).AsReadOnly();
            }

            var result = new SignalFullBandRequestDataList(dataList);
            result.currentVersion = version;
            return result;
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The version bytes go first, and then the helper writes the items in the form
            // DeserializeList reads back.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize(writer, this.DataList, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        internal override int SerializeSize()
        {
            // The total is the list's 2 version bytes plus the helper's figure for the items, each
            // of which reports 10.
            return SignalFullBandRequestDataList.serializeSize +
                ObjectFrameSerializationHelper.SerializeSize(this.DataList, item => item.SerializeSize());
        }
    }

}
