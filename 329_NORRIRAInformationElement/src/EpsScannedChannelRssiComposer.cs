namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Defines a composer for the E-UTRA scanned channel Received Signal Strength.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsScannedChannelRssi)]
    public abstract class EpsScannedChannelRssiComposer : Composer
    {
        private EpsScannedChannelRssi m_sourceInformationElement;

        /// <summary>
        /// Creates the specified UTC time.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
        {
            // A null or empty sequence counts as no reading. It ends the current context instead
            // of sending an element with an empty list.
            if ((value != null) && (value.Any()))
            {
                LatestEpsScannedChannelRssi = new EpsScannedChannelRssi(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedChannelRssi);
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
            // Sends only when the last element was in context. Repeated empty inputs therefore
            // emit a single out-of-context element, and nothing is sent before the first real
            // reading.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsScannedChannelRssi))
            {
                LatestEpsScannedChannelRssi = new EpsScannedChannelRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedChannelRssi);
            }
        }

        /// <summary>
        /// Gets the latest scanned channel RSSI information element.
        /// </summary>
        /// <value>
        /// The latest scanned channel RSSI.
        /// </value>
        protected EpsScannedChannelRssi LatestEpsScannedChannelRssi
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
