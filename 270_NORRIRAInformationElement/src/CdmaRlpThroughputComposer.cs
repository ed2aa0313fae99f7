/*
 * Builds and sends four independent throughput elements: downlink, uplink and an average for each
 * direction. Each stream has its own Create method, its own CreateOutOfContext method and its own
 * stored last element, and no stream touches another's state. Create always builds an element from
 * the time, the provider instance identity and a Throughput value, stores it and sends it.
 * CreateOutOfContext builds a value-less element only when that stream's stored element exists and
 * reports InContext, so nothing goes out before a first Create.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Each attribute registers one identity this composer produces. Four are declared, matching
    /// the four element streams handled below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaTotalRlpThroughputDownlink)]            // 37026
    [ComposesInformationElement(InformationElementIdentity.CdmaForwardRlpThroughput)]                  // 37082
    [ComposesInformationElement(InformationElementIdentity.CdmaTotalRlpThroughputUplink)]              // 37021
    [ComposesInformationElement(InformationElementIdentity.CdmaReverseRlpThroughput)]                  // 37088
    public abstract class CdmaRlpThroughputComposer : Composer
    {
        /// <summary>
        /// One field per stream holds the element last created for it. Each stays null until that
        /// stream's first Create call.
        /// </summary>
        private CdmaRlpThroughputDownlink m_latestCdmaRlpThroughputDownlink;
        private CdmaRlpThroughputUplink m_latestCdmaRlpThroughputUplink;
        private CdmaRlpDownlinkAverageThroughput m_latestCdmaRlpDownlinkAverageThroughput;
        private CdmaRlpUplinkAverageThroughput m_latestCdmaRlpUplinkAverageThroughput;

        protected void CreateCdmaRlpThroughputDownlink(UtcTime utcTime, Throughput value)
        {
            // The element is stored before Send, so if Send throws, the property still reflects
            // the element just built.
            this.LatestCdmaRlpThroughputDownlink = new CdmaRlpThroughputDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(this.LatestCdmaRlpThroughputDownlink);
        }

        /// <summary>
        /// Subclasses call this when downlink data stops. It emits the value-less form only when
        /// the stream is currently in context.
        /// </summary>
        protected void CreateOutOfContextCdmaRlpThroughputDownlink(UtcTime utcTime)
        {
            // The outer check skips a stream that was never created. The inner check skips one
            // whose last element is not in context.
            if (this.LatestCdmaRlpThroughputDownlink != null)
            {
                if (this.LatestCdmaRlpThroughputDownlink.InContext)
                {
                    // The two-argument constructor takes no value. This element replaces the
                    // stored one, and the next call's InContext check reads it.
                    this.LatestCdmaRlpThroughputDownlink = new CdmaRlpThroughputDownlink(utcTime, ProviderInstanceIdentity);
                    Send(this.LatestCdmaRlpThroughputDownlink);
                }
            }
        }

        protected void CreateCdmaRlpThroughputUplink(UtcTime utcTime, Throughput value)
        {
            this.LatestCdmaRlpThroughputUplink = new CdmaRlpThroughputUplink(utcTime, ProviderInstanceIdentity, value);
            Send(this.LatestCdmaRlpThroughputUplink);
        }

        /// <summary>
        /// Follows the same rule as the downlink method, but reads only the uplink field.
        /// </summary>
        protected void CreateOutOfContextCdmaRlpThroughputUplink(UtcTime utcTime)
        {
            if (this.LatestCdmaRlpThroughputUplink != null)
            {
                if (this.LatestCdmaRlpThroughputUplink.InContext)
                {
                    this.LatestCdmaRlpThroughputUplink = new CdmaRlpThroughputUplink(utcTime, ProviderInstanceIdentity);
                    Send(this.LatestCdmaRlpThroughputUplink);
                }
            }
        }

        /// <summary>
        /// The average streams are separate from the plain throughput streams. Sending one never
        /// changes the stored element of another.
        /// </summary>
        protected void CreateCdmaRlpDownlinkAverageThroughput(UtcTime utcTime, Throughput value)
        {
            this.LatestCdmaRlpDownlinkAverageThroughput = new CdmaRlpDownlinkAverageThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(this.LatestCdmaRlpDownlinkAverageThroughput);
        }

        /// <summary>
        /// Emits nothing unless an average downlink element was created and is still in context.
        /// </summary>
        protected void CreateOutOfContextCdmaRlpDownlinkAverageThroughput(UtcTime utcTime)
        {
            if (this.LatestCdmaRlpDownlinkAverageThroughput != null)
            {
                if (this.LatestCdmaRlpDownlinkAverageThroughput.InContext)
                {
                    this.LatestCdmaRlpDownlinkAverageThroughput = new CdmaRlpDownlinkAverageThroughput(utcTime, ProviderInstanceIdentity);
                    Send(this.LatestCdmaRlpDownlinkAverageThroughput);
                }
            }
        }

        protected void CreateCdmaRlpUplinkAverageThroughput(UtcTime utcTime, Throughput value)
        {
            this.LatestCdmaRlpUplinkAverageThroughput = new CdmaRlpUplinkAverageThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(this.LatestCdmaRlpUplinkAverageThroughput);
        }

        protected void CreateOutOfContextCdmaRlpUplinkAverageThroughput(UtcTime utcTime)
        {
            // Same rule as the other three streams, written as one condition. The && short-circuit
            // keeps InContext from being read on null.
            if (this.LatestCdmaRlpUplinkAverageThroughput != null && this.LatestCdmaRlpUplinkAverageThroughput.InContext)
            {
                this.LatestCdmaRlpUplinkAverageThroughput = new CdmaRlpUplinkAverageThroughput(utcTime, ProviderInstanceIdentity);
                Send(this.LatestCdmaRlpUplinkAverageThroughput);
            }
        }

        /// <summary>
        /// Private setters leave the Create methods as the only writers. Subclasses may read these
        /// properties to inspect what was last sent.
        /// </summary>
        protected CdmaRlpThroughputDownlink LatestCdmaRlpThroughputDownlink
        {
            get
            {
                return this.m_latestCdmaRlpThroughputDownlink;
            }

            private set
            {
                this.m_latestCdmaRlpThroughputDownlink = value;
            }
        }

        protected CdmaRlpThroughputUplink LatestCdmaRlpThroughputUplink
        {
            get
            {
                return this.m_latestCdmaRlpThroughputUplink;
            }

            private set
            {
                this.m_latestCdmaRlpThroughputUplink = value;
            }
        }

        protected CdmaRlpDownlinkAverageThroughput LatestCdmaRlpDownlinkAverageThroughput
        {
            get
            {
                return this.m_latestCdmaRlpDownlinkAverageThroughput;
            }

            private set
            {
                this.m_latestCdmaRlpDownlinkAverageThroughput = value;
            }
        }

        protected CdmaRlpUplinkAverageThroughput LatestCdmaRlpUplinkAverageThroughput
        {
            get
            {
                return this.m_latestCdmaRlpUplinkAverageThroughput;
            }

            private set
            {
                this.m_latestCdmaRlpUplinkAverageThroughput = value;
            }
        }
    }
}
