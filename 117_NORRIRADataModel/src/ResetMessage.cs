/*
 * Serializable message tagged with the reset message identity. Each of its four constructors
 * passes that identity to BaseMessage. The shorter constructors fill in default(ProducerIdentity)
 * when no producer is given, and 0 for index and count when neither is given.
 */
using System;

using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    [Serializable]
    public class ResetMessage : BaseMessage
    {
        /// <summary>
        /// Chains through the producer overload, so the message ends with a default producer and
        /// index and count of 0.
        /// </summary>
        public ResetMessage(ProviderCompoundIdentity providerInstanceIdentity, UtcTime time)
            : this(default(ProducerIdentity), providerInstanceIdentity, time)
        {
        }

        public ResetMessage(ProducerIdentity producerIdentity, ProviderCompoundIdentity providerInstanceIdentity, UtcTime time)
            : this(producerIdentity, providerInstanceIdentity, time, 0, 0)
        {
        }

        public ResetMessage(ProviderCompoundIdentity providerInstanceIdentity, UtcTime time, short index, short count)
            : this(default(ProducerIdentity), providerInstanceIdentity, time, index, count)
        {
        }

        /// <summary>
        /// Every other constructor funnels into this one, so only this line sets the message
        /// identity.
        /// </summary>
        public ResetMessage(ProducerIdentity producerIdentity, ProviderCompoundIdentity providerInstanceIdentity, UtcTime time, short index, short count)
            : base((MessageIdentity) MessageIdentity.ResetFrameworkPartMessage, producerIdentity, providerInstanceIdentity, time, index, count)
        {
        }
    }
}
