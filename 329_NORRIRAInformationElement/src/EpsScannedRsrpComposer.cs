namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer for <see cref="EpsScannedRsrp"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsScannedRsrp)]
    public abstract class EpsScannedRsrpComposer : Composer
    {
        #region Protected Methods

        /// <summary>
        /// Gets or sets the latest <see cref="EpsScannedRsrp"/> this <see cref="EpsScannedRsrpComposer"/> has sent.
        /// </summary>
        protected EpsScannedRsrp LatestEpsScannedRsrp { get; private set; }


        /// <summary>
        /// Creates an event from the given parameters.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IDictionary<int, EpsRsrp> value)
        {
            if (value != null && value.Count > 0)
            {
                LatestEpsScannedRsrp = new EpsScannedRsrp(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedRsrp);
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
            if (InformationElement.IsNotNullAndInContext(LatestEpsScannedRsrp))
            {
                LatestEpsScannedRsrp = new EpsScannedRsrp(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedRsrp);
            }
        }

        #endregion
    }
}
