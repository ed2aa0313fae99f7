namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents MelvoVo DownlinkMcsConfig object.
    /// </summary>
    /// <remarks>Name: DownlinkMcsConfig, GUID: {A18D8B9B-6C1A-419D-92B2-11C1147D44CD}.</remarks>
    [Serializable]
    [CLSCompliant(false)]
    public class DownlinkMcsConfigFrame : MelvovoObjectFrame
    {
        #region Fields

        private static readonly Version currentVersion;
        /// <summary>
        /// Null until Deserialize or the internal setter assigns it.
        /// </summary>
        private ReadOnlyCollection<DownlinkMcsConfig> downlinkMcsConfigList;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the downlink MCS configuration list.
        /// </summary>
        [ DisplayName( "Downlink MCS Configuration List" ) ]
        public ReadOnlyCollection<DownlinkMcsConfig> DownlinkMcsConfigList
        {
            get
            {
                return downlinkMcsConfigList;
            }

            internal set
            {
                downlinkMcsConfigList = value;
            }
        }

        internal static Version CurrentVersion
        {
            get
            {
                return currentVersion;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Deserializes object from an input stream.
        /// </summary>
        /// <param name="input">Input stream.</param>
        /// <param name="serializedVersion">Version of a serialized object.</param>
        /// <exception cref="NotSupportedException"><paramref name="serializedVersion"/> is not supported.</exception>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            // For a serializedVersion below SerializeVersion.Version_1_0, the list stays null.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Any count prefix and the item order come from ObjectFrameSerializationHelper.
                // The result is exposed read-only, so callers cannot add or remove entries.
                downlinkMcsConfigList = ObjectFrameSerializationHelper.DeserializeList(reader, (binaryReader) => DownlinkMcsConfig.Deserialize(binaryReader)).AsReadOnly();
            }
        }

        /// <summary>
        /// Serializes object to an output stream.
        /// </summary>
        /// <param name="output">Output stream.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // Items are written in list order by the same helper that reads them back. Changing
            // one side without the other breaks the frame layout.
            ObjectFrameSerializationHelper.Serialize(writer, downlinkMcsConfigList, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the serialize size.
        /// </summary>
        protected override int SerializeSize
        {
            // Each item reports its own size, and the helper adds any list framing. This must
            // match exactly what Serialize writes, or the declared size disagrees with the bytes.
            get { return base.SerializeSize + ObjectFrameSerializationHelper.SerializeSize(downlinkMcsConfigList, item => item.SerializeSize()); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="DownlinkMcsConfigFrame"/> class.
        /// </summary>
        static DownlinkMcsConfigFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion Constructors
    }
}
