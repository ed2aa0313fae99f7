/*
 * A base for events that stay internal and are never published. Both publish overrides are sealed
 * and empty, so no subclass can publish. ToString returns an empty string, and the sealed keyed
 * ToString in Event delegates to it, so keyed formatting is empty unless a subclass overrides
 * ToString again. The constructors accept either internal descriptor kind, with or without a
 * value, and pass it to Event's matching constructor, which takes it as an
 * InformationElementDescriptor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Publisher;

namespace NORRIRA.Refinement.InformationElement
{
    public abstract class InternalEvent<TEvent, TValue> : Event<TEvent, TValue>
        where TEvent : Domain.Refinement.InformationElement
    {
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Sealed and empty, so the publisher never receives this event.
        /// </summary>
        internal sealed override void Publish(InformationElementPublisher publisher)
        {
        }

        protected InternalEvent(TValue value, InternalInformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        { }

        /// <summary>
        /// Without a value, Event's constructor sets Value to the default of TValue and rejects a
        /// null descriptor.
        /// </summary>
        protected InternalEvent(InternalInformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(descriptor, utcTime, providerInstanceIdentity)
        { }

        protected InternalEvent(TValue value, InternalEventDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        { }

        protected InternalEvent(InternalEventDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(descriptor, utcTime, providerInstanceIdentity)
        { }

        protected sealed override void Publish()
        { }
    }
}
