using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
    /// Data object error frame for notifications that signal unsuccessful
    /// SMS receive command operation.
    /// </summary>
    [Serializable]
	public sealed class SmsReceiveErrorFrame : DataObjectErrorFrame
	{
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public SmsReceiveErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Constructs SmsReceiveErrorFrame.
        /// </summary>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public SmsReceiveErrorFrame(ErrorCause error)
            : this(ProducerIdentity.Unassigned, error)
        {
        }


        /// <summary>
        /// Constructs SmsReceiveErrorFrame.
        /// </summary>
        /// <param name="producerIdentity">
        /// Hardware indentity of notification producer.
        /// </param>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public SmsReceiveErrorFrame(ProducerIdentity producerIdentity,
            ErrorCause error)
            : base(producerIdentity, MessageIdentity.SmsReceiveFailed, error)
		{
		}
	}
}
