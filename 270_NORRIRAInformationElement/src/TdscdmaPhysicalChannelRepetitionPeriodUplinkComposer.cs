/*
 * Keeps the last uplink repetition-period element this composer sent and sends a new one when the
 * integer changes or nothing usable was sent yet. CreateOutOfContext and CreateIfChanged both
 * replace the stored element and then Send it. They follow the same rules as the downlink
 * composer, written here as positive conditions.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelRepetitionPeriodUplink)]
    public abstract class TdscdmaPhysicalChannelRepetitionPeriodUplinkComposer : Composer
    {
        private TdscdmaPhysicalChannelRepetitionPeriodUplink m_latestTdscdmaPhysicalChannelRepetitionPeriodUplink;

        protected TdscdmaPhysicalChannelRepetitionPeriodUplink LatestTdscdmaPhysicalChannelRepetitionPeriodUplink
        {
            get { return m_latestTdscdmaPhysicalChannelRepetitionPeriodUplink; }
            private set { m_latestTdscdmaPhysicalChannelRepetitionPeriodUplink = value; }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an existing, in-context element is replaced; otherwise the call does nothing.
            if (LatestTdscdmaPhysicalChannelRepetitionPeriodUplink != null && LatestTdscdmaPhysicalChannelRepetitionPeriodUplink.InContext)
            {
                LatestTdscdmaPhysicalChannelRepetitionPeriodUplink = new TdscdmaPhysicalChannelRepetitionPeriodUplink(
                    utcTime, ProviderInstanceIdentity);

                Send(LatestTdscdmaPhysicalChannelRepetitionPeriodUplink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // The conditions short-circuit, so Value is read only on a non-null, in-context
            // element; with 4 stored and 4 passed, all three are false and nothing is sent.
            if (LatestTdscdmaPhysicalChannelRepetitionPeriodUplink == null
                || LatestTdscdmaPhysicalChannelRepetitionPeriodUplink.InContext == false
                || LatestTdscdmaPhysicalChannelRepetitionPeriodUplink.Value.CompareTo(value) != 0)
            {
                LatestTdscdmaPhysicalChannelRepetitionPeriodUplink = new TdscdmaPhysicalChannelRepetitionPeriodUplink(
                    utcTime, ProviderInstanceIdentity, value);

                Send(LatestTdscdmaPhysicalChannelRepetitionPeriodUplink);
            }
        }
    }
}
