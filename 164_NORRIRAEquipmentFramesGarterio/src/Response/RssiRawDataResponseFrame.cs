namespace NORRIRA.Equipment.Frames.Garterio.Response
{
    #region Using Directives

    using System;
    using System.IO;

    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// The framework for rssi raw data response frame.
    /// </summary>
    [Serializable]
    public class RssiRawDataResponseFrame : GarterioApiResponseFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public RssiRawDataResponseFrame()
            : base(MessageIdentity.GarterioRssiScanRawDataResponse, DefaultVersion)
        {
        }

        #region Fields

        /// <summary>
        /// sample mode.
        /// </summary>
        private RssiRawResponseDataList rawDataList;

        #endregion

        public RssiRawResponseDataList RawDataList
        {
            get
            {
                return this.rawDataList;
            }
            internal set
            {
                this.rawDataList = value;
            }
        }

        /// <summary>
        /// Version this frame type is written and read at; Deserialize reads the list only when the
        /// stream's version is at least 1.0.
        /// </summary>
        internal static Version DefaultVersion
        {
            get
            {
                return SerializeVersion.Version_1_0;
            }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base frame's fields come first, matching the order in Serialize.
            base.Deserialize(input, serializedVersion);

            // The reader is not disposed, because disposing it would close the stream that the
            // caller still uses.
            BinaryReader reader = new BinaryReader(input);
            {
                // A stream older than 1.0 leaves RawDataList at null.
                if (serializedVersion >= SerializeVersion.Version_1_0)
                {
                    this.RawDataList = RssiRawResponseDataList.Deserialize(reader);
                }
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // RawDataList must be set before serializing, because it is written with no null
            // check.
            this.RawDataList.Serialize(writer);
        }

        /// <summary>
        /// Gets the length for the serialization.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // The frame body is only the list, so this adds just the list size to the base. It
                // must match what Serialize writes.
                return base.SerializeSize
                    + this.RawDataList.SerializeSize();
            }
        }
    }
}
