namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents MelvoVo attach request epsBearerInfo.
    /// </summary>
    /// <remarks>Name: AttachReqEpsBearerInfo, GUID: {4A93DCE0-2186-4910-9A53-225398204DEC}.</remarks>
    [Serializable]
    [CLSCompliant(false)]
    public class AttachReqEpsBearerInfoFrame : MelvovoObjectFrame
    {
        #region Fields

        /// <summary>
        /// Set once by the static constructor and exposed through CurrentVersion.
        /// </summary>
        private static readonly Version currentVersion;
        private AttachReqEpsBearerInfo attachReqEpsBearerInfo;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the attach request eps bearer info of the attach request.
        /// </summary>
        public AttachReqEpsBearerInfo AttachReqEpsBearerInfo
        {
            get
            {
                return this.attachReqEpsBearerInfo;
            }

            // Deserialize assigns the payload through this setter. Only code in this assembly can
            // set it.
            internal set
            {
                attachReqEpsBearerInfo = value;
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

            // For a serializedVersion below SerializeVersion.Version_1_0, nothing past the header
            // is read and the payload stays null.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Reads straight after the two header bytes, so base.Deserialize must run first to
                // keep the stream position aligned.
                this.AttachReqEpsBearerInfo = AttachReqEpsBearerInfo.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serializes object to an output stream.
        /// </summary>
        /// <param name="output">Output stream.</param>
        protected override void Serialize(Stream output)
        {
            // Header first: the write order must mirror Deserialize, which reads the header and
            // then the payload.
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // The payload must be set before serializing. A null value throws
            // NullReferenceException here.
            this.AttachReqEpsBearerInfo.Serialize(writer);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the serialize size.
        /// </summary>
        protected override int SerializeSize
        {
            // Two header bytes plus the payload's own size. A null payload throws here as well.
            get { return base.SerializeSize + this.AttachReqEpsBearerInfo.SerializeSize(); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="AttachReqEpsBearerInfoFrame"/> class.
        /// </summary>
        static AttachReqEpsBearerInfoFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion Constructors
    }
}
