namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The TdscdmaPdcpThroughputDownlink composer class.
    /// </summary>
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaPdcpThroughputDownlink)]
    public abstract class TdscdmaPdcpThroughputDownlinkComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets or sets the latest created TdscdmaPdcpThroughputDownlink information element.
        /// </summary>
        /// <value>The latest created information element.</value>
        protected TdscdmaPdcpThroughputDownlink LatestTdscdmaPdcpThroughputDownlink { get; private set; }

        /// <summary>
        /// Create and send a TdscdmaPdcpThroughputDownlink information element.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaPdcpThroughputDownlink information element.</param>
        /// <param name="value">Value for property Value in the TdscdmaPdcpThroughputDownlink information element.</param>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            this.LatestTdscdmaPdcpThroughputDownlink = new TdscdmaPdcpThroughputDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaPdcpThroughputDownlink);
        }

        /// <summary>
        /// Create and send an out of context TdscdmaPdcpThroughputDownlink information element if the
        /// latest TdscdmaPdcpThroughputDownlink information element is not null and currently in context.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaPdcpThroughputDownlink information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestTdscdmaPdcpThroughputDownlink))
            {
                this.LatestTdscdmaPdcpThroughputDownlink = new TdscdmaPdcpThroughputDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaPdcpThroughputDownlink);
            }
        }
    }
}
