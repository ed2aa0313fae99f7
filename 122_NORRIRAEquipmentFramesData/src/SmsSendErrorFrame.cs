using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
    /// Data object error frame for notifications that signal unsuccessful
    /// SMS send command operation.
    /// </summary>
    [Serializable]
	public sealed class SmsSendErrorFrame : DataObjectErrorFrame
	{
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public SmsSendErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Constructs SmsSendErrorFrame.
        /// </summary>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public SmsSendErrorFrame(ErrorCause error)
            : this(ProducerIdentity.Unassigned, error)
        {
        }


        /// <summary>
        /// Constructs SmsSendErrorFrame.
        /// </summary>
        /// <param name="producerIdentity">
        /// Hardware indentity of notification producer.
        /// </param>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public SmsSendErrorFrame(ProducerIdentity producerIdentity,
            ErrorCause error)
            : base(producerIdentity, MessageIdentity.SmsSendFailed, error)
		{
		}
	}
}
