/*
 * Publishes uplink and downlink RLC block error rate elements on behalf of a subclass that
 * supplies the measurements. Each Create method builds an element stamped with the given time and
 * the composer's ProviderInstanceIdentity. It stores that element as the latest one for its
 * direction and then passes it to Send. The out-of-context methods read that stored element to
 * decide whether a valueless element is due. Uplink and downlink are tracked separately, so a
 * subclass can retire one direction without touching the other.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity) 36866)]
    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity) 36867)]
    public abstract class RlcBlockErrorRateComposer : Composer
    {
        /// <summary>
        /// Last uplink element sent by this composer, or null before the first uplink send; the
        /// out-of-context check reads it.
        /// </summary>
        private RlcBlockErrorRateUplink latestUplink;
        private RlcBlockErrorRateDownlink latestDownlink;
        /// <summary>
        /// Replaces the stored uplink element before sending, so a later out-of-context call judges
        /// against this value.
        /// </summary>
        protected void CreateRlcBlockErrorRateUplink(UtcTime utcTime, PercentageValue value)
        {
            this.LatestRlcBlockErrorRateUplink = new RlcBlockErrorRateUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestRlcBlockErrorRateUplink);
        }
        /// <summary>
        /// Sends a valueless uplink element only when an earlier one exists and reports InContext.
        /// Before the first CreateRlcBlockErrorRateUplink call nothing is sent. After a retirement
        /// whose element reports InContext false, a repeat call also sends nothing.
        /// </summary>
        protected void CreateRlcBlockErrorRateUplinkOutOfContext(UtcTime utcTime)
        {
            if (null != this.LatestRlcBlockErrorRateUplink && this.LatestRlcBlockErrorRateUplink.InContext)
            {
                this.LatestRlcBlockErrorRateUplink = new RlcBlockErrorRateUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestRlcBlockErrorRateUplink);
            }
        }
        protected void CreateRlcBlockErrorRateDownlink(UtcTime utcTime, PercentageValue value)
        {
            this.LatestRlcBlockErrorRateDownlink = new RlcBlockErrorRateDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestRlcBlockErrorRateDownlink);
        }
        /// <summary>
        /// Same guard as the uplink variant, applied only to the stored downlink element.
        /// </summary>
        protected void CreateRlcBlockErrorRateDownlinkOutOfContext(UtcTime utcTime)
        {
            if (null != this.LatestRlcBlockErrorRateDownlink && this.LatestRlcBlockErrorRateDownlink.InContext)
            {
                this.LatestRlcBlockErrorRateDownlink = new RlcBlockErrorRateDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestRlcBlockErrorRateDownlink);
            }
        }
        protected RlcBlockErrorRateUplink LatestRlcBlockErrorRateUplink
        {
            get
            {
                return this.latestUplink;
            }
            private set
            {
                this.latestUplink = value;
            }
        }
        protected RlcBlockErrorRateDownlink LatestRlcBlockErrorRateDownlink
        {
            get
            {
                return this.latestDownlink;
            }
            private set
            {
                this.latestDownlink = value;
            }
        }
    }
}
