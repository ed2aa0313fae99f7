namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The TdscdmaPdcpCompressAlgorithm composer class.
    /// </summary>
    [ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaPdcpCompressAlgorithm)]
    public abstract class TdscdmaPdcpCompressAlgorithmComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets or sets the latest created TdscdmaPdcpCompressAlgorithm information element.
        /// </summary>
        /// <value>The latest created information element.</value>
        protected TdscdmaPdcpCompressAlgorithm LatestTdscdmaPdcpCompressAlgorithm { get; private set; }

        /// <summary>
        /// Create and send an out of context TdscdmaPdcpCompressAlgorithm information element if the
        /// latest TdscdmaPdcpCompressAlgorithm information element is currently in context.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaPdcpCompressAlgorithm information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestTdscdmaPdcpCompressAlgorithm != null) && this.LatestTdscdmaPdcpCompressAlgorithm.InContext)
            {
                this.LatestTdscdmaPdcpCompressAlgorithm = new TdscdmaPdcpCompressAlgorithm(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaPdcpCompressAlgorithm);
            }
        }

        /// <summary>
        /// Create and send a TdscdmaPdcpCompressAlgorithm information element if the value has changed
        /// since the previously sent TdscdmaPdcpCompressAlgorithm information element.
        /// </summary>
        /// <param name="utcTime">Value of UtcTime in the TdscdmaPdcpCompressAlgorithm information element.</param>
        /// <param name="value">Value for property Value in the TdscdmaPdcpCompressAlgorithm information element.</param>
        protected void CreateIfChanged(UtcTime utcTime, RfcCompressType value)
        {
            if (this.LatestTdscdmaPdcpCompressAlgorithm == null || !this.LatestTdscdmaPdcpCompressAlgorithm.InContext || this.LatestTdscdmaPdcpCompressAlgorithm.Value.CompareTo(value) != 0)
            {
                this.LatestTdscdmaPdcpCompressAlgorithm = new TdscdmaPdcpCompressAlgorithm(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestTdscdmaPdcpCompressAlgorithm);
            }
        }
    }
}
