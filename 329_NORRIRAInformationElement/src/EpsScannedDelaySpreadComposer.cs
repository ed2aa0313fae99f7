namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Composer;
    
    /// <summary>
    /// Abstract implementation of a <see cref="Composer"/> that can compose the <see cref="EpsScannedDelaySpread"/> InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentities.EpsScannedDelaySpread)]
    public abstract class EpsScannedDelaySpreadComposer : Composer
    {
        /// <summary>
        /// Gets the latest composed InformationElement.
        /// </summary>
        protected EpsScannedDelaySpread LatestEpsScannedDelaySpread { get; private set; } = null;

        /// <summary>
        /// Creates an InformationElement, based upon the specified information.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IDictionary<int, int?> value)
        {
            // A null or empty dictionary counts as no measurement. It is published as out of
            // context rather than as an empty in-context element.
            if (value != null && value.Count > 0)
            {
                // Latest is updated before sending, so a later CreateOutOfContext compares against
                // the element that was actually published.
                LatestEpsScannedDelaySpread = new EpsScannedDelaySpread(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedDelaySpread);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context InformationElement.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only on a transition from in context. Repeated calls, or a call before
            // anything was composed, send nothing.
            if (InformationElement.IsNotNullAndInContext(LatestEpsScannedDelaySpread))
            {
                LatestEpsScannedDelaySpread = new EpsScannedDelaySpread(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedDelaySpread);
            }
        }
    }
}
