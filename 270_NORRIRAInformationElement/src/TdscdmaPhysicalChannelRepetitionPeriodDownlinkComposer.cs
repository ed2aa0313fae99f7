/*
 * Keeps the last downlink repetition-period element this composer sent and sends a new one only
 * when the integer changes. Derived composers call CreateIfChanged with each new value and call
 * CreateOutOfContext when that value stops applying. Both paths store the new element before Send,
 * so later comparisons run against the element sent last.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelRepetitionPeriodDownlink)]
    public abstract class TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer : Composer
    {
        private TdscdmaPhysicalChannelRepetitionPeriodDownlink m_latestTdscdmaPhysicalChannelRepetitionPeriodDownlink;

        protected TdscdmaPhysicalChannelRepetitionPeriodDownlink LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink
        {
            get { return m_latestTdscdmaPhysicalChannelRepetitionPeriodDownlink; }
            private set { m_latestTdscdmaPhysicalChannelRepetitionPeriodDownlink = value; }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element exists yet or when the last one is already out of
            // context.
            if (LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink == null 
                || !LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink.InContext)
            {
                return;
            }

            LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink = new TdscdmaPhysicalChannelRepetitionPeriodDownlink(
                utcTime, ProviderInstanceIdentity);

            Send(LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink);
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if (LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink != null
                && LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink.InContext)
            {
                var oldValue = LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink.Value;
                // CompareTo on two ints gives 0 only when they are equal: 8 after 8 returns here,
                // while 8 followed by 16 goes on to send.
                if (oldValue.CompareTo(value) == 0)
                {
                    return;
                }
            }

            // Also reached on the first call and after an out-of-context element, since the
            // comparison is skipped in those cases.
            LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink = new TdscdmaPhysicalChannelRepetitionPeriodDownlink(
                utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaPhysicalChannelRepetitionPeriodDownlink);
        }
    }
}
