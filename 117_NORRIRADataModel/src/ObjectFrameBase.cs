#region Using directives
using System;
using System.IO;

using NORRIRA.IdentityRepository;
#endregion

namespace NORRIRA.DataModel
{
    /// <summary>
    /// A frame that carries an object. Its frame data is the version the object was serialized with
    /// followed by the bytes that the object's own Serialize writes.
    /// </summary>
    [Serializable]
    public abstract class ObjectFrame : Frame
    {
        #region Fields
        private Version serializeVersion;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for frames that are filled by <see cref="CreateFrame{T}"/>.
        /// </summary>
        protected ObjectFrame()
            : this(MessageIdentity.None, new Version(1, 0))
        {
        }

        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <param name="messageIdentity">identity of the message</param>
        /// <param name="highestSupportedVersion">the version the frame is serialized with</param>
        protected ObjectFrame(MessageIdentity messageIdentity, Version highestSupportedVersion)
            : this(messageIdentity, highestSupportedVersion, SessionIdentityNone)
        {
        }

        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <param name="messageIdentity">identity of the message</param>
        /// <param name="highestSupportedVersion">the version the frame is serialized with</param>
        /// <param name="sessionIdentity">the session identity</param>
        protected ObjectFrame(MessageIdentity messageIdentity, Version highestSupportedVersion, int sessionIdentity)
            : base(messageIdentity, sessionIdentity)
        {
            this.serializeVersion = highestSupportedVersion;
        }

        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <param name="producerIdentity">the producer identity</param>
        /// <param name="messageIdentity">identity of the message</param>
        /// <param name="highestSupportedVersion">the version the frame is serialized with</param>
        /// <param name="sessionIdentity">the session identity</param>
        protected ObjectFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion, int sessionIdentity)
            : this(messageIdentity, highestSupportedVersion, sessionIdentity)
        {
            this.ProducerIdentity = producerIdentity;
        }

        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <param name="producerIdentity">the producer identity</param>
        /// <param name="messageIdentity">identity of the message</param>
        /// <param name="highestSupportedVersion">the version the frame is serialized with</param>
        /// <param name="utcTime">the time stamp</param>
        /// <param name="sessionIdentity">the session identity</param>
        protected ObjectFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion, UtcTime utcTime, int sessionIdentity)
            : base(producerIdentity, utcTime, sessionIdentity)
        {
            this.Identity = messageIdentity;
            this.serializeVersion = highestSupportedVersion;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the size of this frame: the version header and the serialized object.
        /// </summary>
        public override int Size
        {
            get { return ObjectFrameSerializationHelper.SerializeSizeVersion() + this.SerializeSize; }
        }

        /// <summary>
        /// Returns the frame type of this frame.
        /// </summary>
        public override FrameType FrameType
        {
            get { return FrameType.ObjectFrame; }
        }

        /// <summary>
        /// Gets the version the object is serialized with, or was read with. Internal, so that inside
        /// derived frames of other assemblies the name still means their own SerializeVersion classes.
        /// </summary>
        internal Version SerializeVersion
        {
            get { return this.serializeVersion; }
        }

        /// <summary>
        /// Gets the same version as <see cref="SerializeVersion"/>, for derived frames of other assemblies.
        /// </summary>
        protected Version FrameSerializeVersion
        {
            get { return this.serializeVersion; }
        }

        /// <summary>
        /// Gets the number of bytes that <see cref="Serialize"/> writes.
        /// </summary>
        protected abstract int SerializeSize { get; }
        #endregion

        #region Methods
        /// <summary>
        /// Gives a frame of type T: the frame itself where it is one, else a new T read from it.
        /// </summary>
        /// <typeparam name="T">the frame type the caller needs</typeparam>
        /// <param name="frame">the frame received</param>
        /// <returns>the frame of type T, or null for a null frame</returns>
        public static T CreateFrame<T>(ObjectFrame frame) where T : ObjectFrame, new()
        {
            T target = frame as T;

            if (target == null && frame != null)
            {
                target = new T();
                frame.DeserializeFrame(target);
            }

            return target;
        }

        /// <summary>
        /// Reads this frame's object into the target frame.
        /// </summary>
        /// <param name="target">the frame to fill</param>
        public virtual void DeserializeFrame(ObjectFrame target)
        {
            using (var stream = new MemoryStream(this.SerializeSize))
            {
                this.Serialize(stream);
                stream.Position = 0;
                DeserializeFrame(this, target, stream, this.SerializeVersion);
            }
        }

        /// <summary>
        /// Copies the header of the source frame to the target and reads the target's object from the input.
        /// </summary>
        /// <param name="source">the frame read</param>
        /// <param name="target">the frame to fill</param>
        /// <param name="input">the serialized object</param>
        /// <param name="serializedVersion">the version the object was serialized with</param>
        protected static void DeserializeFrame(ObjectFrame source, ObjectFrame target, Stream input, Version serializedVersion)
        {
            target.Identity = source.Identity;
            target.ProducerIdentity = source.ProducerIdentity;
            target.ProviderInstanceIdentity = source.ProviderInstanceIdentity;
            target.SessionIdentity = source.SessionIdentity;
            target.UtcTime = source.UtcTime;
            target.serializeVersion = serializedVersion;
            target.Deserialize(input, serializedVersion);
        }

        /// <summary>
        /// Creates a frame from the frame data written by <see cref="Frame.WriteFrameData"/>.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="position">The position of the frame data.</param>
        /// <param name="length">The length of the frame data.</param>
        /// <returns>a frame holding the serialized object until a handler reads it</returns>
        internal static Frame CreateFrame(byte[] data, int position, int length)
        {
            var stream = new MemoryStream(data, position, length, false);
            Version version = ObjectFrameSerializationHelper.DeserializeVersion(new BinaryReader(stream));
            return new DeserializedObjectFrame(stream, version);
        }

        /// <summary>
        /// Writes the version header and the serialized object.
        /// </summary>
        /// <param name="output">The output.</param>
        protected override void OnWriteFrameData(Stream output)
        {
            ObjectFrameSerializationHelper.Serialize(new BinaryWriter(output), this.SerializeVersion);
            this.Serialize(output);
        }

        /// <summary>
        /// Writes the object to the stream.
        /// </summary>
        /// <param name="output">The target stream.</param>
        protected abstract void Serialize(Stream output);

        /// <summary>
        /// Reads the object from the stream.
        /// </summary>
        /// <param name="input">The source stream.</param>
        /// <param name="serializedVersion">The version the object was serialized with.</param>
        protected abstract void Deserialize(Stream input, Version serializedVersion);
        #endregion
    }
}
