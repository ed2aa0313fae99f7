namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Defines a composer for the scanned E-UTRA Absolute Radio Frequency Channel Numbers.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsScannedEarfcn)]
    public abstract class EpsScannedEarfcnComposer : Composer
    {
        private EpsScannedEarfcn m_sourceInformationElement;

        /// <summary>
        /// Creates the specified UTC time.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IEnumerable<Earfcn> value)
        {
            // Null or empty input counts as absence of data. It may end the context rather than
            // send an empty list.
            if ((value != null) && (value.Any()))
            {
                LatestEpsScannedEarfcn = new EpsScannedEarfcn(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedEarfcn);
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
            // Sends only on a transition out of context. If nothing was sent yet, or the last
            // element was already out of context, nothing is sent, so repeated empty inputs
            // produce no further elements.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsScannedEarfcn))
            {
                LatestEpsScannedEarfcn = new EpsScannedEarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedEarfcn);
            }
        }

        /// <summary>
        /// Gets the latest scanned EARFCN information element.
        /// </summary>
        /// <value>
        /// The latest scanned EARFCN.
        /// </value>
        protected EpsScannedEarfcn LatestEpsScannedEarfcn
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
