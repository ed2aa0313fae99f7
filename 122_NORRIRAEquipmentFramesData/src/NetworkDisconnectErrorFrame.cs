using System;
 
using System.Security.Permissions;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Contains the error cause of a network disconnect for an attached device
    /// </summary>
    [Serializable]
    public class NetworkDisconnectErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public NetworkDisconnectErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkDisconnectErrorFrame"/> class.
        /// </summary>
        public NetworkDisconnectErrorFrame(ErrorCause error)
            : this(0,error)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkDisconnectErrorFrame"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer for this frame.</param>
        /// <param name="error">
        /// is the cause of the disconnect error.
        /// </param>
        public NetworkDisconnectErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.NetworkDisconnectError, error)
        { }
    }
}
