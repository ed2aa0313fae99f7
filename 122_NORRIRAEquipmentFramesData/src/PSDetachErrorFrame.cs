using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
    /// Data object notification class for notifications that signal
    /// unsuccessful PS-detach command operation.
    /// </summary>
    [Serializable]
	public sealed class PSDetachErrorFrame : DataObjectErrorFrame
	{
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public PSDetachErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Constructs PSDetachErrorFrame.
        /// </summary>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public PSDetachErrorFrame(ErrorCause error)
            : this(ProducerIdentity.Unassigned, error)
        {
        }


        /// <summary>
        /// Constructs PSDetachErrorFrame.
        /// </summary>
        /// <param name="producerIdentity">
        /// Hardware indentity of notification producer.
        /// </param>
        /// <param name="error">
        /// Cause of error.
        /// </param>
        public PSDetachErrorFrame(ProducerIdentity producerIdentity,
            ErrorCause error)
            : base(producerIdentity, MessageIdentity.PSDetachFailed, error)
		{
		}
	}
}
