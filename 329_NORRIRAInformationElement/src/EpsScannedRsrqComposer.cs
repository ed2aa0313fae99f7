namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer for <see cref="EpsScannedRsrq"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsScannedRsrq)]
    public abstract class EpsScannedRsrqComposer : Composer
    {
        #region Protected Methods

        /// <summary>
        /// Gets or sets the latest <see cref="EpsScannedRsrq"/> this <see cref="EpsScannedRsrqComposer"/> has sent.
        /// </summary>
        protected EpsScannedRsrq LatestEpsScannedRsrq { get; private set; }


        /// <summary>
        /// Creates an event from the given parameters.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IDictionary<int, EpsRsrq> value)
        {
            if (value != null && value.Count > 0)
            {
                LatestEpsScannedRsrq = new EpsScannedRsrq(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedRsrq);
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
            if (InformationElement.IsNotNullAndInContext(LatestEpsScannedRsrq))
            {
                LatestEpsScannedRsrq = new EpsScannedRsrq(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedRsrq);
            }
        }
        #endregion
    }
}
