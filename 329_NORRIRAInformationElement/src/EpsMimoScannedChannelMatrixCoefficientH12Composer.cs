/*
 * Base for composers that publish this element and keep the last one sent. Create wraps a
 * coefficient sequence with its time and this provider's identity, stores it and sends it.
 * CreateOutOfContext builds an element from only the time and provider and sends it. It does this
 * only when the stored element is non-null and in context; otherwise it does nothing.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH12)]
    public abstract class EpsMimoScannedChannelMatrixCoefficientH12Composer : Composer
    {
        #region Private Fields

        private EpsMimoScannedChannelMatrixCoefficientH12 latestEpsMimoScannedChannelMatrixCoefficientH12;

        #endregion

        #region Protected Methods

        protected void Create(UtcTime utcTime, IEnumerable<MimoComplexCoefficients> value)
        {
            LatestEpsMimoScannedChannelMatrixCoefficientH12 = new EpsMimoScannedChannelMatrixCoefficientH12(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMimoScannedChannelMatrixCoefficientH12);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before the first Create the stored element is null, so no out-of-context element is
            // sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedChannelMatrixCoefficientH12))
            {
                LatestEpsMimoScannedChannelMatrixCoefficientH12 = new EpsMimoScannedChannelMatrixCoefficientH12(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEpsMimoScannedChannelMatrixCoefficientH12);
            }
        }

        /// <summary>
        /// Only the two methods above can replace this value; derived composers can only read it.
        /// </summary>
        protected EpsMimoScannedChannelMatrixCoefficientH12 LatestEpsMimoScannedChannelMatrixCoefficientH12
        {
            get { return this.latestEpsMimoScannedChannelMatrixCoefficientH12; }
            private set { this.latestEpsMimoScannedChannelMatrixCoefficientH12 = value; }
        }

        #endregion
    }
}
