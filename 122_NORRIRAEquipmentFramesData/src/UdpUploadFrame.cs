/*
 * Periodic UDP upload frame holding only a FileSize payload under MessageIdentity.UdpUpload; it
 * has no fields of its own, so DataPeriodicFrame does all of its serialization.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class UdpUploadFrame : DataPeriodicFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public UdpUploadFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// The producer defaults to ProducerIdentity.None, and the parameterless constructor also
        /// passes a null payload.
        /// </summary>
        public UdpUploadFrame(FileSize payload)
            : this(ProducerIdentity.None, payload)
        {
        }

        public UdpUploadFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.UdpUpload, payload)
        {
        }
    }
}
