/*
 * Abstract composer that sends this element and holds the most recent one. Create combines a
 * coefficient sequence with a time and this provider's identity, keeps the result and sends it.
 * CreateOutOfContext builds an element from time and provider alone and sends it. It does this
 * only when the kept element is non-null and in context; otherwise it has no effect.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH14)]
    public abstract class EpsMimoScannedChannelMatrixCoefficientH14Composer : Composer
    {
        #region Private Fields

        private EpsMimoScannedChannelMatrixCoefficientH14 latestEpsMimoScannedChannelMatrixCoefficientH14;

        #endregion

        #region Protected Methods

        protected void Create(UtcTime utcTime, IEnumerable<MimoComplexCoefficients> value)
        {
            LatestEpsMimoScannedChannelMatrixCoefficientH14 = new EpsMimoScannedChannelMatrixCoefficientH14(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMimoScannedChannelMatrixCoefficientH14);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No element is kept before the first Create, so nothing is sent in that case.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedChannelMatrixCoefficientH14))
            {
                LatestEpsMimoScannedChannelMatrixCoefficientH14 = new EpsMimoScannedChannelMatrixCoefficientH14(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEpsMimoScannedChannelMatrixCoefficientH14);
            }
        }

        /// <summary>
        /// Only the methods above can replace it, while derived composers have read access.
        /// </summary>
        protected EpsMimoScannedChannelMatrixCoefficientH14 LatestEpsMimoScannedChannelMatrixCoefficientH14
        {
            get { return this.latestEpsMimoScannedChannelMatrixCoefficientH14; }
            private set { this.latestEpsMimoScannedChannelMatrixCoefficientH14 = value; }
        }

        #endregion
    }
}
