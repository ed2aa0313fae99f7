using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// This data object describes a HTTP 1.1 GET completion, i.e. successfully closing a TCP connection
    /// for an HTTP progressive streaming call.
    /// </summary>
    [Serializable]
    public sealed partial class HttpGetCompletionFrame : DataObjectFrame
    {
        /// <summary>
        /// Initializes a new instance of a HttpGetCompletionFrame.
        /// </summary>
        /// <param name="documentSize">The total size of all encapsulated HTTP responses.</param>
        /// <param name="downloadTime">The interval of time during which this big HTTP response caught all responses.</param>
        public HttpGetCompletionFrame(FileSize documentSize, Duration downloadTime)
            : this(ProducerIdentity.None, documentSize, downloadTime)
        {
        }

        public HttpGetCompletionFrame()
            : this(ProducerIdentity.None, null, null)
        {
        }

        public HttpGetCompletionFrame(ProducerIdentity producerIdentity, FileSize documentSize, Duration downloadTime)
            : this(producerIdentity, MessageIdentity.HttpGetCompletion, CurrentVersion, documentSize, downloadTime)
        {
        }
        /// <summary>
        /// Initializes a new instance of a HttpGetCompletionFrame.
        /// </summary>
        /// <param name="producerIdentity">The producer which created this frame.</param>
        /// <param name="messageIdentity">This frame's globally unique identifier.</param>
        /// <param name="highestSupportedVersion">The highest supported version of this frame.</param>
        /// <param name="documentSize">The total size of all encapsulated HTTP responses.</param>
        /// <param name="downloadTime">The interval of time during which this big HTTP response caught all responses.</param>
        public HttpGetCompletionFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion, FileSize documentSize, Duration downloadTime) : base(producerIdentity, messageIdentity, highestSupportedVersion)
        {
                DocumentSize = documentSize;
                DownloadTime = downloadTime;
        }
        /// <summary>
        /// The total size of all encapsulated HTTP responses.
        /// </summary>
        public FileSize DocumentSize { get; internal set; }
        /// <summary>
        /// The interval of time during which this big HTTP response caught all responses.
        /// </summary>
        public Duration DownloadTime { get; internal set; }
        #region ISerializable Implementation

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion >= Version1_0)
            {
                if (serializedVersion <= Version1_3)
                {
                    DocumentSize = new FileSize(reader.ReadUInt32(), Unit.Bytes);
                    DownloadTime = new Duration(reader.ReadUInt32(), Unit.Milliseconds);
                    return;
                }
            }
            throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            //Codes that follow must not be changed for binary compatibility within a major version
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write((uint)DocumentSize.ToDouble(Unit.Bytes).Value);
            writer.Write((uint)DownloadTime.ToDouble(Unit.Milliseconds).Value);
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize +
                       sizeof (uint) + //Bytes
                       sizeof (uint);   //Milliseconds
            }
        }
        #endregion

    }
}
