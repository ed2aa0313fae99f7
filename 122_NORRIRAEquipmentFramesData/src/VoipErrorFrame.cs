/*
 * Reports a VoIP failure as an ErrorCause under MessageIdentity.VoipError; it adds no fields, so
 * DataObjectErrorFrame does all of the writing and reading.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class VoipErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public VoipErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// The producer defaults to ProducerIdentity.None, and the parameterless constructor also
        /// passes a null error cause.
        /// </summary>
        public VoipErrorFrame(ErrorCause errorCause)
            : this(ProducerIdentity.None, errorCause)
        {
        }

        public VoipErrorFrame(ProducerIdentity producerIdentity, ErrorCause errorCause)
            : base(producerIdentity, MessageIdentity.VoipError, errorCause)
        {
        }
    }
}
