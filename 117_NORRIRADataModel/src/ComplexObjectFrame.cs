using System;
using System.IO;
using System.Runtime.Serialization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// An object frame that carries its own version header and keeps its serialized bytes once made.
    /// </summary>
    [Serializable]
    public abstract class ComplexObjectFrame : ObjectFrame
    {
        [NonSerialized]
        private byte[] serializeBuffer;

        private Version version;

        /// <summary>
        /// For frames made empty and then read from a stream (ObjectFrame.CreateFrame).
        /// </summary>
        protected ComplexObjectFrame()
        {
            this.version = DefaultVersion;
        }

        protected ComplexObjectFrame(MessageIdentity messageIdentity, Version version)
            : base(messageIdentity, version)
        {
            this.version = version;
        }

        protected ComplexObjectFrame(MessageIdentity messageIdentity, Version version, UtcTime utcTime)
            : this(messageIdentity, version)
        {
            this.UtcTime = utcTime;
        }

        /// <summary>
        /// The version of the frame's own layout.
        /// </summary>
        public Version Version
        {
            get { return this.version; }
            protected set { this.version = value; }
        }

        /// <summary>
        /// The bytes that Serialize writes, made once and kept until cleared.
        /// </summary>
        protected byte[] SerializeBuffer
        {
            get
            {
                if (this.serializeBuffer == null)
                {
                    using (var stream = new MemoryStream())
                    {
                        this.Serialize(stream);
                        this.serializeBuffer = stream.ToArray();
                    }
                }

                return this.serializeBuffer;
            }
        }

        /// <summary>
        /// The version a frame is written with unless it says otherwise.
        /// </summary>
        protected static Version DefaultVersion
        {
            get { return new Version(1, 0); }
        }

        protected void ClearSerializeBuffer()
        {
            this.serializeBuffer = null;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            this.OnSystemDeserialized(context);
        }

        protected virtual void OnSystemDeserialized(StreamingContext context)
        {
        }
    }
}
