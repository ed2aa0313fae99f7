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
    /// The TdscdmaPdcpThroughputUplink composer class.
    /// </summary>
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaPdcpThroughputUplink)]
    public abstract class TdscdmaPdcpThroughputUplinkComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets or sets the latest created TdscdmaPdcpThroughputUplink information element.
        /// </summary>
        /// <value>The latest created information element.</value>
        protected TdscdmaPdcpThroughputUplink LatestTdscdmaPdcpThroughputUplink { get; private set; }

        /// <summary>
        /// Create and send a TdscdmaPdcpThroughputUplink information element.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaPdcpThroughputUplink information element.</param>
        /// <param name="value">Value for property Value in the TdscdmaPdcpThroughputUplink information element.</param>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            this.LatestTdscdmaPdcpThroughputUplink = new TdscdmaPdcpThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaPdcpThroughputUplink);
        }

        /// <summary>
        /// Create and send an out of context TdscdmaPdcpThroughputUplink information element if the
        /// latest TdscdmaPdcpThroughputUplink information element is not null and currently in context.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaPdcpThroughputUplink information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestTdscdmaPdcpThroughputUplink))
            {
                this.LatestTdscdmaPdcpThroughputUplink = new TdscdmaPdcpThroughputUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaPdcpThroughputUplink);
            }
        }
    }
}
