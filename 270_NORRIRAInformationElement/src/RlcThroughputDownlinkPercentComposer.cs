/*
 * Publishes downlink throughput percentage elements for a subclass that supplies the values. It
 * keeps the last element it sent, so a valueless element goes out only when a valued one is still
 * in context.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity) 36869)]
    public abstract class RlcThroughputDownlinkPercentComposer : Composer
    {
        private RlcThroughputDownlinkPercent latestPercent;
        /// <summary>
        /// Stores the element as the latest one before sending it; the range check on 0 through 100
        /// happens later in IsValid, not here.
        /// </summary>
        protected void Create(UtcTime utcTime, byte value)
        {
            this.LatestRlcThroughputDownlinkPercent = new RlcThroughputDownlinkPercent(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestRlcThroughputDownlinkPercent);
        }
        /// <summary>
        /// Does nothing before the first Create call or when the stored element does not report
        /// InContext; otherwise it sends a valueless element and stores that instead.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != this.LatestRlcThroughputDownlinkPercent && this.LatestRlcThroughputDownlinkPercent.InContext)
            {
                this.LatestRlcThroughputDownlinkPercent = new RlcThroughputDownlinkPercent(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestRlcThroughputDownlinkPercent);
            }
        }
        protected RlcThroughputDownlinkPercent LatestRlcThroughputDownlinkPercent
        {
            get
            {
                return this.latestPercent;
            }
            private set
            {
                this.latestPercent = value;
            }
        }
    }
}
