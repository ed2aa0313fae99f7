/*
 * Reports a TCP upload failure as an ErrorCause under MessageIdentity.TcpUploadError; with no
 * fields of its own, it leaves all serialization to DataObjectErrorFrame.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class TcpUploadErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public TcpUploadErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// The producer defaults to ProducerIdentity.None, and the parameterless constructor also
        /// passes a null error.
        /// </summary>
        public TcpUploadErrorFrame(ErrorCause error)
            : this(ProducerIdentity.None, error)
        {
        }

        public TcpUploadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.TcpUploadError, error)
        {
        }
    }
}
