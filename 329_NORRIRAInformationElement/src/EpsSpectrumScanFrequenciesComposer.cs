namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Defines an information element composer for information elements of type
    /// <see cref="InformationElementIdentity.EpsSpectrumScanFrequencies"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsSpectrumScanFrequencies)]
    public abstract class EpsSpectrumScanFrequenciesComposer : Composer
    {
        private EpsSpectrumScanFrequencies latestEpsSpectrumScanFrequencies;

        /// <summary>
        /// Creates an <see cref="EpsSpectrumScanFrequencies"/> object.
        /// </summary>
        /// <param name="utcTime">
        /// The signal strength timestamp.
        /// </param>
        /// <param name="value">
        /// The unit dependent value.
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyList<Frequency> value)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestEpsSpectrumScanFrequencies) ||
                !this.LatestEpsSpectrumScanFrequencies.Value.SequenceEqual(value))
            {
                this.LatestEpsSpectrumScanFrequencies = new EpsSpectrumScanFrequencies(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsSpectrumScanFrequencies);
            }
        }

        /// <summary>
        /// Creates an <see cref="EpsSpectrumScanFrequencies"/> object not in context.
        /// </summary>
        /// <param name="utcTime">
        /// The signal strength timestamp.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsSpectrumScanFrequencies))
            {
                this.LatestEpsSpectrumScanFrequencies = new EpsSpectrumScanFrequencies(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsSpectrumScanFrequencies);
            }
        }

        /// <summary>
        /// Gets the latest <see cref="EpsSpectrumScanFrequencies"/> object.
        /// </summary>
        protected EpsSpectrumScanFrequencies LatestEpsSpectrumScanFrequencies
        {
            get
            {
                return this.latestEpsSpectrumScanFrequencies;
            }

            private set
            {
                this.latestEpsSpectrumScanFrequencies = value;
            }
        }
    }
}
