/*
 * Publishes the downlink throughput and downlink received-byte elements for a subclass that
 * supplies the figures. Each Create method stamps a new element with the time and
 * ProviderInstanceIdentity, stores it as the latest of its kind, and sends it. The out-of-context
 * methods consult that stored element, so each kind can be retired on its own. Clear retires both
 * together.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity) 36890)]
    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity) 36865)]
    public abstract class RlcThroughputDownlinkComposer : Composer
    {
        private RlcThroughputDownlink latestThroughput;
        private RlcBytesReceivedDownlink latestBytesReceived;
        /// <summary>
        /// Stores the element before Send so later out-of-context checks see this throughput as
        /// current.
        /// </summary>
        protected void CreateRlcThroughputDownlink(UtcTime utcTime, Throughput value)
        {
            this.LatestRlcThroughputDownlink = new RlcThroughputDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestRlcThroughputDownlink);
        }
        /// <summary>
        /// Sends a valueless throughput element only when one was sent earlier and still reports
        /// InContext. With no prior throughput it does nothing.
        /// </summary>
        protected void CreateRlcThroughputDownlinkOutOfContext(UtcTime utcTime)
        {
            if (null != this.LatestRlcThroughputDownlink && this.LatestRlcThroughputDownlink.InContext)
            {
                this.LatestRlcThroughputDownlink = new RlcThroughputDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestRlcThroughputDownlink);
            }
        }
        /// <summary>
        /// The count is passed through without checks here; RlcBytesReceivedDownlink.IsValid later
        /// rejects a negative count.
        /// </summary>
        protected void CreateRlcBytesReceivedDownlink(UtcTime utcTime, int value)
        {
            this.LatestRlcBytesReceivedDownlink = new RlcBytesReceivedDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestRlcBytesReceivedDownlink);
        }
        /// <summary>
        /// Guarded like the throughput variant: nothing is sent unless a stored received-byte
        /// element exists and reports InContext.
        /// </summary>
        protected void CreateRlcBytesReceivedDownlinkOutOfContext(UtcTime utcTime)
        {
            if (null != this.LatestRlcBytesReceivedDownlink && this.LatestRlcBytesReceivedDownlink.InContext)
            {
                this.LatestRlcBytesReceivedDownlink = new RlcBytesReceivedDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestRlcBytesReceivedDownlink);
            }
        }
        /// <summary>
        /// Retires the byte count first and then the throughput, each under its own guard. If only
        /// throughput was ever sent, only a throughput element goes out.
        /// </summary>
        protected void Clear(UtcTime utcTime)
        {
            this.CreateRlcBytesReceivedDownlinkOutOfContext(utcTime);
            this.CreateRlcThroughputDownlinkOutOfContext(utcTime);
        }
        protected RlcThroughputDownlink LatestRlcThroughputDownlink
        {
            get
            {
                return this.latestThroughput;
            }
            private set
            {
                this.latestThroughput = value;
            }
        }
        protected RlcBytesReceivedDownlink LatestRlcBytesReceivedDownlink
        {
            get
            {
                return this.latestBytesReceived;
            }
            private set
            {
                this.latestBytesReceived = value;
            }
        }
    }
}
