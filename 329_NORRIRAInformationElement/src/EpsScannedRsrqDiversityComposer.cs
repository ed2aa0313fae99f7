namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using global::NORRIRA.Business;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Composer;
    
    /// <summary>
    /// Abstract implementation of a <see cref="Composer"/> that can compose the <see cref="EpsScannedRsrqDiversity"/> InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentities.EpsScannedRsrqDiversity)]
    public abstract class EpsScannedRsrqDiversityComposer : Composer
    {
        /// <summary>
        /// Gets the latest composed InformationElement.
        /// </summary>
        protected EpsScannedRsrqDiversity LatestEpsScannedRsrqDiversity { get; private set; }

        /// <summary>
        /// Creates an InformationElement, based upon the specified information.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="values">The values.</param>
        protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, EpsRsrq> values)
        {
            // Unlike the delay spread and bandwidth composers, there is no null or empty check.
            // Whatever is passed is always sent as an in-context element.
            LatestEpsScannedRsrqDiversity = new EpsScannedRsrqDiversity(utcTime, ProviderInstanceIdentity, values);
            Send(LatestEpsScannedRsrqDiversity);
        }

        /// <summary>
        /// Creates an out of context InformationElement.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only on a transition from in context. A call before any element exists, or
            // while already out of context, sends nothing.
            if (LatestEpsScannedRsrqDiversity != null && LatestEpsScannedRsrqDiversity.InContext)
            {
                LatestEpsScannedRsrqDiversity = new EpsScannedRsrqDiversity(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedRsrqDiversity);
            }
        }
    }
}
