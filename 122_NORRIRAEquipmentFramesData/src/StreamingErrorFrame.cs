using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
    /// Data object error frame for notifications that signal unsuccessful
    /// streting command operation.
    /// </summary>
    [Serializable]
	public class StreamingErrorFrame : DataObjectErrorFrame
	{
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public StreamingErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Constructs StreamingErrorFrame.
        /// </summary>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public StreamingErrorFrame(ErrorCause error)
            : this(ProducerIdentity.Unassigned, error)
        {
        }


        /// <summary>
        /// Constructs StreamingErrorFrame.
        /// </summary>
        /// <param name="producerIdentity">
        /// Hardware indentity of notification producer.
        /// </param>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public StreamingErrorFrame(ProducerIdentity producerIdentity,
            ErrorCause error)
            : base(producerIdentity, MessageIdentity.StreamFailed, error)
        {
        }
    }
}
