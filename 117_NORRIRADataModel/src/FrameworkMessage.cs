using System;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Base class of the messages with which the framework steers a route (pause, resume).
    /// </summary>
    [Serializable]
    public abstract class FrameworkMessage : Message
    {
        #region Constructors
        /// <summary>
        /// Initializes a message from a received frame.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        protected FrameworkMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Initializes a message without content for the given provider instance.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="time">The time.</param>
        protected FrameworkMessage(MessageIdentity identity, ProducerIdentity producerIdentity, ProviderCompoundIdentity providerInstanceIdentity, UtcTime time)
            : base(identity, new DataFrame(producerIdentity, new Data(), time))
        {
            this.ProviderInstanceIdentity = providerInstanceIdentity;
        }
        #endregion
    }
}
