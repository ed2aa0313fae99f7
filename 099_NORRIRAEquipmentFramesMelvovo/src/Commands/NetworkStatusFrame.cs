namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents MelvoVo Network Status object.
    /// </summary>
    /// <remarks>Name: NetworkStatus, GUID: {D17647F6-9154-4A33-A002-B8171E5CD4CF}.</remarks>
    [Serializable]
    [CLSCompliant(false)]
    public class NetworkStatusFrame : MelvovoObjectFrame
    {
        #region Fields

        private static readonly Version currentVersion;
        /// <summary>
        /// Carried on the wire as a four-byte Int32.
        /// </summary>
        private MmUeState mmUeState;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the MM state associated with the Network Registration Status.
        /// </summary>
        public MmUeState MmUeState
        {
            get
            {
                return this.mmUeState;
            }
            
            internal set
            {
                this.mmUeState = value;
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

            // Below SerializeVersion.Version_1_0, nothing past the header is read and MmUeState
            // keeps its default value.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                BinaryReader reader = new BinaryReader(input);
                // The cast does not validate, so an integer with no matching MmUeState member is
                // kept as it is.
                this.MmUeState = (MmUeState)reader.ReadInt32();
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
            // Written as four little-endian bytes, the same width Deserialize reads. For example,
            // 3 is written as 03 00 00 00.
            writer.Write((int)this.MmUeState);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the serialize size.
        /// </summary>
        protected override int SerializeSize
        {
            // Two header bytes plus four for the state, six in total.
            get { return base.SerializeSize + 4; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="NetworkStatusFrame"/> class.
        /// </summary>
        static NetworkStatusFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion Constructors
    }
}
