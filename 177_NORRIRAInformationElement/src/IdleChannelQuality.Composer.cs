/*
 * Caches the last IdleChannelQuality element this composer sent, and sends a new one only when the
 * reported state changes. CreateIfChanged sends a byte-valued element unless the cached one is in
 * context and holds the same byte. CreateOutOfContext sends a valueless element only while the
 * cached one is in context. Both methods read and replace the same cached element, which
 * subclasses can read but not set.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)40977)]
    public abstract class IdleChannelQualityComposer : Composer
    {
        private IdleChannelQuality m_latestIdleChannelQuality;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element exists yet or the latest one is not in context.
            if (this.LatestIdleChannelQuality.IsNotNullAndInContext())
            {
                this.LatestIdleChannelQuality = new IdleChannelQuality(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestIdleChannelQuality);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The send is skipped only when both conditions hold. For example, latest in context
            // with 5 and new value 5 sends nothing; latest out of context with 5 and new value 5
            // sends a fresh element.
            if (this.LatestIdleChannelQuality.IsNotNullAndInContext()
                && this.LatestIdleChannelQuality.Value.CompareTo(value) == 0)
            {
                return;
            }

            // The cache is replaced before Send, so the next comparison is made against the
            // element just sent.
            this.LatestIdleChannelQuality = new IdleChannelQuality(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestIdleChannelQuality);
        }

        protected IdleChannelQuality LatestIdleChannelQuality
        {
            get
            {
                return this.m_latestIdleChannelQuality;
            }
            private set
            {
                this.m_latestIdleChannelQuality = value;
            }
        }
    }
}
