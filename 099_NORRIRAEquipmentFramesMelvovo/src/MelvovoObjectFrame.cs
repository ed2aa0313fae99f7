namespace NORRIRA.Equipment.Frames.Melvovo
{
    using System;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Base class of all frame types in Melvovo namespace.
    /// </summary>
    [Serializable]
    public abstract class MelvovoObjectFrame : ComplexObjectFrame
    {
        #region Fields

        /// <summary>
        /// Header version every frame writes in Serialize. The static constructor sets it once,
        /// before any use.
        /// </summary>
        private static readonly Version currentVersion;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Deserializes object from an input stream.
        /// </summary>
        /// <param name="input">Input stream.</param>
        internal void Deserialize(Stream input)
        {
            // Passes this base class's version, not a derived frame's CurrentVersion, so every
            // derived Deserialize override branches as for SerializeVersion.Version_1_0 on this
            // path.
            this.Deserialize(input, currentVersion);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Initializes an empty frame, filled later by Deserialize (ObjectFrame.CreateFrame).
        /// </summary>
        protected MelvovoObjectFrame()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoObjectFrame"/> class.
        /// </summary>
        /// <param name="messageIdentity">Message identity.</param>
        /// <param name="version">Frame version.</param>
        protected MelvovoObjectFrame(MessageIdentity messageIdentity, Version version) : base(messageIdentity, version)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Runs after runtime deserialization of the [Serializable] object. The serialize buffer is
        /// cleared before the base handling runs.
        /// </summary>
        protected override void OnSystemDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            base.ClearSerializeBuffer();
            base.OnSystemDeserialized(context);
        }

        /// <summary>
        /// Deserializes object from an input stream.
        /// </summary>
        /// <param name="input">Input stream.</param>
        /// <param name="serializedVersion">Version of a serialized object.</param>
        /// <exception cref="NotSupportedException"><paramref name="serializedVersion"/> is not supported.</exception>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The reader is not disposed because disposing a BinaryReader closes the underlying
            // stream, and derived frames keep reading from it after this call.
            BinaryReader reader = new BinaryReader(input);

            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();

            Version version = new Version(major, minor);

            // Only the lower bound is checked, so any higher header version passes. Derived frames
            // branch on the serializedVersion argument, not on this header value.
            if (version < SerializeVersion.Version_1_0)
            {
                throw new NotSupportedException(string.Format("Unsupported frame version ({0}).", version));
            }
        }

        /// <summary>
        /// Serializes object to an output stream.
        /// </summary>
        /// <param name="output">Output stream.</param>
        protected override void Serialize(Stream output)
        {
            BinaryWriter writer = new BinaryWriter(output);

            // The byte casts keep the header at two bytes, matching SerializeSize. A part above
            // 255 would wrap.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the serialize size.
        /// </summary>
        protected override int SerializeSize
        {
            // One byte each for the major and minor header parts.
            get { return 2; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="MelvovoObjectFrame"/> class.
        /// </summary>
        static MelvovoObjectFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion Constructors
    }
}
