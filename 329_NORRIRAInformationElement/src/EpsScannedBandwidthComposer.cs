namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;

    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.Refinement.Utility.EpsScanning;
    
    /// <summary>
    /// Abstract implementation of a <see cref="Composer"/> that can compose the <see cref="EpsScannedBandwidth"/> InformationElement
    /// of the type <see cref="ScannedBandwidth"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentities.EpsScannedBandwidth)]
    public abstract class EpsScannedBandwidthComposer : Composer
    {
        #region Protected Properties

        /// <summary>
        /// Gets the latest composed <see cref="EpsScannedBandwidth"/> InformationElement.
        /// </summary>
        /// <value>
        /// Latest <see cref="EpsScannedBandwidth"/> InformationElement.
        ///</value>
        protected EpsScannedBandwidth LatestEpsScannedBandwidth { get; private set; }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates a InformationElement and passes it to the client, via the default
        /// <see cref="global::NORRIRA.Refinement.Channel.InformationElementChannel"/>.
        /// </summary>
        /// <param name="utcTime">A UtcTime object, i.e. corresponding to the time this InformationElement holds value for.</param>
        /// <param name="value">A supported subset of scanned bandwidth values.</param>
        protected void Create(UtcTime utcTime, IEnumerable<ScannedBandwidth> value)
        {
            // A null or empty sequence counts as no data. It becomes an out-of-context element,
            // never an empty in-context one.
            if (value != null && value.Any())
            {
                // Latest is updated before sending, so CreateOutOfContext later tests the element
                // that was actually published.
                LatestEpsScannedBandwidth = new EpsScannedBandwidth(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedBandwidth);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context InformationElement, indicating that we no longer have valid data.
        /// </summary>
        /// <param name="utcTime">A UtcTime object, i.e. corresponding to the time this InformationElement holds value for.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Publishes only on a transition from in context. Calling this again, or before any
            // element was composed, sends nothing. This keeps the channel from carrying duplicate
            // out-of-context elements.
            if (InformationElement.IsNotNullAndInContext(LatestEpsScannedBandwidth))
            {
                LatestEpsScannedBandwidth = new EpsScannedBandwidth(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedBandwidth);
            }
        }
        #endregion
    }
}
