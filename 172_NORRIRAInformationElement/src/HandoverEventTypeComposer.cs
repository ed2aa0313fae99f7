/*
 * Base for composers that emit handover event types and remember the last one sent;
 * CreateIfChanged sends a new element when none is in context or the type differs, and
 * CreateOutOfContext sends an element without a value while the latest is in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.HandoverEventType)]
    public abstract class HandoverEventTypeComposer : Composer
    {
        private HandoverEventType latestHandoverEventType;

        protected void CreateIfChanged(UtcTime utcTime, HandoverEventTypeValue value)
        {
            // Value is read only when IsNotNullAndInContext returns true, so two readings of the
            // same type in a row while in context send one element.
            if (IsNotNullAndInContext(LatestHandoverEventType) == false
                || LatestHandoverEventType.Value.CompareTo(value) != 0)
            {
                LatestHandoverEventType = new HandoverEventType(utcTime, ProviderInstanceIdentity, value);
                Send(LatestHandoverEventType);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (IsNotNullAndInContext(LatestHandoverEventType) == true)
            {
                LatestHandoverEventType = new HandoverEventType(utcTime, ProviderInstanceIdentity);
                Send(LatestHandoverEventType);
            }
        }

        protected HandoverEventType LatestHandoverEventType
        {
            get
            {
                return this.latestHandoverEventType;
            }

            private set
            {
                this.latestHandoverEventType = value;
            }
        }
    }
}
