using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
    /// Data object error frame for notifications that signal unsuccessful
    /// PS-attach command operation.
    /// </summary>
    [Serializable]
	public sealed class PSAttachErrorFrame : DataObjectErrorFrame
	{
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public PSAttachErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Constructs PSAttachErrorFrame.
        /// </summary>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public PSAttachErrorFrame(ErrorCause error)
            : this(ProducerIdentity.Unassigned, error)
        {
        }


        /// <summary>
        /// Constructs PSAttachErrorFrame.
        /// </summary>
        /// <param name="producerIdentity">
        /// Hardware indentity of notification producer.
        /// </param>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public PSAttachErrorFrame(ProducerIdentity producerIdentity,
            ErrorCause error)
            : base(producerIdentity, MessageIdentity.PSAttachFailed, error)
		{
		}
	}
}
