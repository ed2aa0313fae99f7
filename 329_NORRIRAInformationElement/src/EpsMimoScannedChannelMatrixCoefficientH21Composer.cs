/*
 * Base composer that publishes this element and keeps the latest one. Create joins a coefficient
 * sequence with a time and this provider's identity, stores the result and sends it.
 * CreateOutOfContext builds an element carrying only time and provider and sends it. It does this
 * only when the stored element exists and is in context; otherwise the call is ignored.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH21)]
    public abstract class EpsMimoScannedChannelMatrixCoefficientH21Composer : Composer
    {
        #region Private Fields

        private EpsMimoScannedChannelMatrixCoefficientH21 latestEpsMimoScannedChannelMatrixCoefficientH21;

        #endregion

        #region Protected Methods

        protected void Create(UtcTime utcTime, IEnumerable<MimoComplexCoefficients> value)
        {
            LatestEpsMimoScannedChannelMatrixCoefficientH21 = new EpsMimoScannedChannelMatrixCoefficientH21(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMimoScannedChannelMatrixCoefficientH21);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If Create has never run, the stored element is null and nothing is sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedChannelMatrixCoefficientH21))
            {
                LatestEpsMimoScannedChannelMatrixCoefficientH21 = new EpsMimoScannedChannelMatrixCoefficientH21(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEpsMimoScannedChannelMatrixCoefficientH21);
            }
        }

        /// <summary>
        /// The setter is private, so only the two methods above change this value; subclasses can
        /// read it.
        /// </summary>
        protected EpsMimoScannedChannelMatrixCoefficientH21 LatestEpsMimoScannedChannelMatrixCoefficientH21
        {
            get { return this.latestEpsMimoScannedChannelMatrixCoefficientH21; }
            private set { this.latestEpsMimoScannedChannelMatrixCoefficientH21 = value; }
        }

        #endregion
    }
}
