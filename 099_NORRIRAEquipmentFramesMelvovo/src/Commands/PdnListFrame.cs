namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents MelvoVo PdnListFrame object.
    /// </summary>
    /// <remarks>Name: PdnList, GUID: {783F136F-F00E-4BC0-A6C9-63E5C9BC40BC}.</remarks>
    [Serializable]
    [CLSCompliant(false)]
    public class PdnListFrame : MelvovoObjectFrame
    {
        #region Fields

        private static readonly Version currentVersion;
        /// <summary>
        /// Null until Deserialize or the internal setter assigns it.
        /// </summary>
        private ReadOnlyCollection<PdnConfig> pdnList;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets a list of PDN configuration.
        /// </summary>
        public ReadOnlyCollection<PdnConfig> PdnList
        {
            get
            {
                return this.pdnList;
            }
            
            internal set
            {
                pdnList = value;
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
                // The helper owns the list framing. The result is exposed read-only, so entries
                // cannot be added or removed through PdnList.
                pdnList = ObjectFrameSerializationHelper.DeserializeList(reader, (binaryReader) => PdnConfig.Deserialize(binaryReader)).AsReadOnly();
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

            // Uses the same helper as Deserialize, so the framing and entry order round-trip.
            ObjectFrameSerializationHelper.Serialize(writer, pdnList, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the serialize size.
        /// </summary>
        protected override int SerializeSize
        {
            // Two header bytes plus the helper's total for the entries and any framing. This must
            // agree with the bytes Serialize writes.
            get { return base.SerializeSize + ObjectFrameSerializationHelper.SerializeSize(pdnList, item => item.SerializeSize()); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="PdnListFrame"/> class.
        /// </summary>
        static PdnListFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion Constructors
    }
}
