using System;
using System.IO;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents a deserialized object frame used to remember object frame received from another ITS terminal.
    /// Handlers, which are not recognizing some of the deserialized objects should store them in objects of this class.
    /// </summary>
    [Serializable]
    internal class DeserializedObjectFrame : ObjectFrame, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Disposed flag
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Object stream reference
        /// </summary>
        private readonly Stream objectStream;

        #endregion Private Fields

        #region Constructors
        /// <summary>
        /// Keeps the serialized object until a handler reads it into a frame of its own type.
        /// </summary>
        internal DeserializedObjectFrame(Stream objectStream, Version serializeVersion)
            : base(NORRIRA.IdentityRepository.MessageIdentity.None, serializeVersion)
        {
            this.objectStream = objectStream;
        }
        #endregion Constructors

        #region Public Methods
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public override void DeserializeFrame(ObjectFrame target)
        {
            ObjectFrame.DeserializeFrame(this, target, objectStream, SerializeVersion);
        }
        #endregion Public Methods

        #region Protected Methods
        /// <summary>
        /// Gets the frame size in bytes.
        /// </summary>
        protected override int SerializeSize
        {
            get { return (int)(objectStream.Length - objectStream.Position); }
        }

        /// <summary>
        /// Writes the deserialized object to the stream supplied.
        /// </summary>
        /// <param name="output">The target stream.</param>
        protected override void Serialize(Stream output)
        {
            // Deserialized object cannot write to a stream
        }

        /// <summary>
        /// Reads the deserialized object from the stream supplied.
        /// </summary>
        /// <param name="input">The source stream.</param>
        /// <param name="serializedVersion">The version of producer which serialized current instance of ObjectFrame.
        ///  It will be used to deserialize the data frame.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // There is no way to construct deserialized object from a stream.
            // Object which should be deserialized should process all objects received (see ObjectParser class)
        }

        /// <summary>
        /// Disposes non-pure managed resources
        /// </summary>
        /// <param name="disposing">Specifies if managed resources should be disposed (otherwise,
        /// an object is finallized).</param>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
            {
                return;
            }
            try
            {
                if (disposing && objectStream != null)
                {
                    objectStream.Dispose();
                }
            }
            finally
            {
                Disposed = true;
            }
        }
        #endregion Protected Methods

        #region Protected Properties

        /// <summary>
        /// Gets or sets a value indicating whether this 
        /// <see cref="DeserializedObjectFrame" /> is disposed.
        /// </summary>
        /// <value><c>true</c> if disposed; otherwise, <c>false</c>.</value>
        protected bool Disposed
        {
            get { return disposed; }
            set { disposed = value; }
        }

        #endregion Protected Properties
    }
}
