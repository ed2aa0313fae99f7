/*
 * Message tagged with the Synchronization identity that carries one extra Identity, settable after
 * construction. The shorter constructor supplies default(ProducerIdentity) and chains to the full
 * one.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    public partial class SynchronizationMessage : BaseMessage
    {
        private Identity synchronizationIdentity;
        public SynchronizationMessage(ProviderCompoundIdentity providerInstanceIdentity, UtcTime time, Identity identity, short index, short count)
            : this(default(ProducerIdentity), providerInstanceIdentity, time, identity, index, count)
        {
        }

        public SynchronizationMessage(ProducerIdentity producerIdentity, ProviderCompoundIdentity providerInstanceIdentity, UtcTime time, Identity identity, short index, short count)
            : base(MessageIdentity.Synchronization, producerIdentity, providerInstanceIdentity, time, index, count)
        {
            // Only the full constructor stores the identity, and the shorter one reaches it
            // through chaining.
            this.synchronizationIdentity = identity;
        }

        public Identity SynchronizationIdentity
        {
            get { return synchronizationIdentity; }
            set { synchronizationIdentity = value; }
        }
    }
}
