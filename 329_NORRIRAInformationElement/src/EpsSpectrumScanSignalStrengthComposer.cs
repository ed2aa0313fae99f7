namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Defines an information element composer for information elements of type
    /// <see cref="InformationElementIdentity.EpsSpectrumScanSignalStrength"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsSpectrumScanSignalStrength)]
    public abstract class EpsSpectrumScanSignalStrengthComposer : Composer
    {
        private EpsSpectrumScanSignalStrength latestEpsSpectrumScanSignalStrength;

        /// <summary>
        /// Creates an <see cref="EpsSpectrumScanSignalStrength"/> object without
        /// cloning the array.
        /// </summary>
        /// <remarks>
        /// The value array will not be cloned.
        /// If reading from an operating system API it is safe to give the array
        /// directly to this method as long as the array is not to be used for
        /// anything later and is not a member variable of this class.
        /// Otherwise using the "Clone" method is highly recommended.
        /// </remarks>
        /// <param name="utcTime">
        /// The signal strength timestamp.
        /// </param>
        /// <param name="value">
        /// The signal strength, specified in dBm.
        /// </param>
        protected void CreateWithoutClone(UtcTime utcTime, IReadOnlyList<ReceivedSignalStrength> value)
        {
            this.LatestEpsSpectrumScanSignalStrength = new EpsSpectrumScanSignalStrength(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsSpectrumScanSignalStrength);
        }

        /// <summary>
        /// Creates an <see cref="EpsSpectrumScanSignalStrength"/> object not in context.
        /// </summary>
        /// <param name="utcTime">
        /// The signal strength timestamp.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsSpectrumScanSignalStrength))
            {
                this.LatestEpsSpectrumScanSignalStrength = new EpsSpectrumScanSignalStrength(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsSpectrumScanSignalStrength);
            }
        }

        /// <summary>
        /// Gets the latest <see cref="EpsSpectrumScanSignalStrength"/> object.
        /// </summary>
        protected EpsSpectrumScanSignalStrength LatestEpsSpectrumScanSignalStrength
        {
            get
            {
                return this.latestEpsSpectrumScanSignalStrength;
            }

            private set
            {
                this.latestEpsSpectrumScanSignalStrength = value;
            }
        }
    }
}
