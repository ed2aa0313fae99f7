/*
 * Defines a payload-free event: NotApplicable values all compare equal, and NotCompletedEvent
 * builds its descriptor from an identity and publishes itself through InformationElementBase.
 */
using System;

namespace NORRIRA.Refinement.InformationElement
{
    public struct NotApplicable : IComparable<NotApplicable>
    {
        public int CompareTo(NotApplicable other)
        {
            // Both ReferenceEquals checks box the struct arguments, so neither matches and every
            // call returns 0.
            if (ReferenceEquals(this, other))
                return 0;
            if (ReferenceEquals(other, null))
                return 1;
            return 0;
        }
    }

    public sealed class NotCompletedEvent : Event<NotCompletedEvent, NotApplicable>
    {
        public NotCompletedEvent(DataModel.UtcTime utcTime, IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IdentityRepository.InformationElementIdentity identity)
            : base(new NotCompletedEventDescriptor(identity), utcTime, providerInstanceIdentity)
        {
        }

        public override String ToString()
        {
            return String.Empty;
        }

        protected override void Publish()
        {
            InformationElementBase.Publish(this);
        }
    }
}
