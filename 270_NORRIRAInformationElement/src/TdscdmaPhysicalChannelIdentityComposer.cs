/*
 * Keeps the last physical-channel-identity element this composer sent and sends a new one only
 * when the list changes. Derived composers pass each list of integers to CreateIfChanged and call
 * CreateOutOfContext when the list stops applying. Both paths store the new element before Send,
 * and the stored element is what the next comparison uses.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelIdentity)]
    public abstract class TdscdmaPhysicalChannelIdentityComposer : Composer
    {
        private TdscdmaPhysicalChannelIdentity m_latestTdscdmaPhysicalChannelIdentity;

        protected TdscdmaPhysicalChannelIdentity LatestTdscdmaPhysicalChannelIdentity
        {
            get { return m_latestTdscdmaPhysicalChannelIdentity; }
            private set { m_latestTdscdmaPhysicalChannelIdentity = value; }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Returns without sending when nothing has been sent yet or when the last element is
            // already out of context.
            if (LatestTdscdmaPhysicalChannelIdentity == null || !LatestTdscdmaPhysicalChannelIdentity.InContext)
            {
                return;
            }

            LatestTdscdmaPhysicalChannelIdentity = new TdscdmaPhysicalChannelIdentity(
                utcTime,
                ProviderInstanceIdentity);

            Send(LatestTdscdmaPhysicalChannelIdentity);
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<int> value)
        {
            if (LatestTdscdmaPhysicalChannelIdentity != null && LatestTdscdmaPhysicalChannelIdentity.InContext)
            {
                // A result of 0 from ListComparer.CompareEnumerables counts as the same list, and
                // an unchanged list is not sent again.
                if (ListComparer.CompareEnumerables(LatestTdscdmaPhysicalChannelIdentity.Value, value) == 0)
                {
                    return;
                }
            }

            // Reached on the first call, after an out-of-context element, or when the lists
            // compare as different.
            LatestTdscdmaPhysicalChannelIdentity = new TdscdmaPhysicalChannelIdentity(
                utcTime,
                ProviderInstanceIdentity,
                value);

            Send(LatestTdscdmaPhysicalChannelIdentity);
        }
    }
}
