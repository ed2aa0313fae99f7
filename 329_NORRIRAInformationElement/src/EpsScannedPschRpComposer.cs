namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using System.Collections.Generic;

    /// <summary>
    /// Defines a composer for the scanned E-UTRA PSS Reference Signal Received Power.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsScannedPschRp)]
    public abstract class EpsScannedPschRpComposer : Composer
    {
        private EpsScannedPschRp m_sourceInformationElement;

        /// <summary>
        /// Creates the specified utc time.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IDictionary<int, ReceivedSignalStrength> value)
        {
            // Null or an empty dictionary counts as no reading and goes through CreateOutOfContext
            // instead of sending an empty element.
            if ((value != null) && (value.Count > 0))
            {
                LatestEpsScannedPschRp = new EpsScannedPschRp(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedPschRp);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends an out-of-context element only when the previous element was in context.
            // Before the first reading, or after an earlier out-of-context element, nothing is
            // sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsScannedPschRp))
            {
                LatestEpsScannedPschRp = new EpsScannedPschRp(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedPschRp);
            }
        }

        /// <summary>
        /// Gets the latest scanned PSS received power information element.
        /// </summary>
        /// <value>
        /// The latest scanned PSS received power.
        /// </value>
        protected EpsScannedPschRp LatestEpsScannedPschRp
        {
            get
            {
                return m_sourceInformationElement;
            }
            private set
            {
                m_sourceInformationElement = value;
            }
        }
    }
}
