namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents MelvoVo InitialCellSelectionConfig object.
    /// </summary>
    /// <remarks>Name: InitialCellSelectionConfig, GUID: {12F33B79-93C5-4D66-BAF7-EBF67F2BE9F7}.</remarks>
    [Serializable]
    [CLSCompliant(false)]
    public class InitialCellSelectionConfigFrame : MelvovoObjectFrame
    {
        #region Fields

        private static readonly Version currentVersion;
        /// <summary>
        /// Null until Deserialize or the internal setter assigns it.
        /// </summary>
        private InitialCellSelectionConfig initialCellSelectionConfig;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the initial cell selection configuration.
        /// </summary>
        public InitialCellSelectionConfig InitialCellSelectionConfig
        {
            get
            {
                return this.initialCellSelectionConfig;
            }
            
            internal set
            {
                this.initialCellSelectionConfig = value;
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

            // For a serializedVersion below SerializeVersion.Version_1_0, the configuration stays
            // null.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Must follow base.Deserialize, which has already consumed the two header bytes.
                this.InitialCellSelectionConfig = InitialCellSelectionConfig.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serializes object to an output stream.
        /// </summary>
        /// <param name="output">Output stream.</param>
        protected override void Serialize(Stream output)
        {
            // The header is written before the configuration, matching the read order in
            // Deserialize.
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // The configuration must be set before serializing. A null value throws
            // NullReferenceException here.
            this.InitialCellSelectionConfig.Serialize(writer);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the serialize size.
        /// </summary>
        protected override int SerializeSize
        {
            // Two header bytes plus the configuration's own size. A null configuration throws here
            // too.
            get { return base.SerializeSize + this.InitialCellSelectionConfig.SerializeSize(); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="InitialCellSelectionConfigFrame"/> class.
        /// </summary>
        static InitialCellSelectionConfigFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion Constructors
    }
}
