namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer for <see cref="EpsScannedSchRq"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsScannedSchRq)]
    public abstract class EpsScannedSchRqComposer : Composer
    {
        #region Protected Methods

        /// <summary>
        /// Gets or sets the latest <see cref="EpsScannedSchRq"/> this <see cref="EpsScannedSchRqComposer"/> has sent.
        /// </summary>
        protected EpsScannedSchRq LatestEpsScannedSchRq { get; private set; }


        /// <summary>
        /// Creates an event from the given parameters.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IDictionary<int, double?> value)
        {
            if (value != null && value.Count > 0)
            {
                LatestEpsScannedSchRq = new EpsScannedSchRq(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedSchRq);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context event if the latest sent event is in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsScannedSchRq))
            {
                LatestEpsScannedSchRq = new EpsScannedSchRq(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedSchRq);
            }
        }
        #endregion
    }
}
