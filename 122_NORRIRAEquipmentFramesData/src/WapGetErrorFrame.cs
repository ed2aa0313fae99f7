/*
 * Error frame for a WAP get request, tagged MessageIdentity.WapGetError, with the error cause
 * handed to the base.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public sealed class WapGetErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public WapGetErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Short form using producer 0, for callers that have only the error cause.
        /// </summary>
        public WapGetErrorFrame(ErrorCause error) : this(0, error)
        {
        }

        public WapGetErrorFrame(ProducerIdentity producerIdentity, ErrorCause error) : base(producerIdentity, MessageIdentity.WapGetError, error)
        {
        }
    }
}
