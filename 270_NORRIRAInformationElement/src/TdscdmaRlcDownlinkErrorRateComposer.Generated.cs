namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The TdscdmaRlcDownlinkErrorRate composer class.
    /// </summary>
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaRlcDownlinkErrorRate)]
    public abstract class TdscdmaRlcDownlinkErrorRateComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets or sets the latest created TdscdmaRlcDownlinkErrorRate information element.
        /// </summary>
        /// <value>The latest created information element.</value>
        protected TdscdmaRlcDownlinkErrorRate LatestTdscdmaRlcDownlinkErrorRate { get; private set; }

        /// <summary>
        /// Create and send a TdscdmaRlcDownlinkErrorRate information element.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaRlcDownlinkErrorRate information element.</param>
        /// <param name="value">Value for property Value in the TdscdmaRlcDownlinkErrorRate information element.</param>
        protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.LatestTdscdmaRlcDownlinkErrorRate = new TdscdmaRlcDownlinkErrorRate(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaRlcDownlinkErrorRate);
        }

        /// <summary>
        /// Create and send an out of context TdscdmaRlcDownlinkErrorRate information element if the
        /// latest TdscdmaRlcDownlinkErrorRate information element is currently in context.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaRlcDownlinkErrorRate information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaRlcDownlinkErrorRate != null && this.LatestTdscdmaRlcDownlinkErrorRate.InContext)
            {
                this.LatestTdscdmaRlcDownlinkErrorRate = new TdscdmaRlcDownlinkErrorRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaRlcDownlinkErrorRate);
            }
        }
    }
}
