namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The TdscdmaRlcRadioBearerId composer class.
    /// </summary>
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaRlcRadioBearerId)]
    public abstract class TdscdmaRlcRadioBearerIdComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets or sets the latest created TdscdmaRlcRadioBearerId information element.
        /// </summary>
        /// <value>The latest created information element.</value>
        protected TdscdmaRlcRadioBearerId LatestTdscdmaRlcRadioBearerId { get; private set; }

        /// <summary>
        /// Create and send a TdscdmaRlcRadioBearerId information element.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaRlcRadioBearerId information element.</param>
        /// <param name="value">Value for property Value in the TdscdmaRlcRadioBearerId information element.</param>
        protected void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
            this.LatestTdscdmaRlcRadioBearerId = new TdscdmaRlcRadioBearerId(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaRlcRadioBearerId);
        }

        /// <summary>
        /// Create and send an out of context TdscdmaRlcRadioBearerId information element if the
        /// latest TdscdmaRlcRadioBearerId information element is currently in context.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaRlcRadioBearerId information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaRlcRadioBearerId != null && this.LatestTdscdmaRlcRadioBearerId.InContext)
            {
                this.LatestTdscdmaRlcRadioBearerId = new TdscdmaRlcRadioBearerId(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaRlcRadioBearerId);
            }
        }
    }
}
