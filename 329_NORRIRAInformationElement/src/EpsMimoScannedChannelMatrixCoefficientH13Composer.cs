/*
 * Abstract composer that publishes this element and remembers the last one it sent. Create pairs a
 * coefficient sequence with a time and this provider's identity, stores the result and sends it.
 * CreateOutOfContext sends an element carrying only time and provider. It does so only if the
 * stored element exists and is in context, and otherwise leaves everything unchanged.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH13)]
    public abstract class EpsMimoScannedChannelMatrixCoefficientH13Composer : Composer
    {
        #region Private Fields

        private EpsMimoScannedChannelMatrixCoefficientH13 latestEpsMimoScannedChannelMatrixCoefficientH13;

        #endregion

        #region Protected Methods

        protected void Create(UtcTime utcTime, IEnumerable<MimoComplexCoefficients> value)
        {
            LatestEpsMimoScannedChannelMatrixCoefficientH13 = new EpsMimoScannedChannelMatrixCoefficientH13(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMimoScannedChannelMatrixCoefficientH13);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Until Create has run, nothing is stored, so this call sends nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMimoScannedChannelMatrixCoefficientH13))
            {
                LatestEpsMimoScannedChannelMatrixCoefficientH13 = new EpsMimoScannedChannelMatrixCoefficientH13(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEpsMimoScannedChannelMatrixCoefficientH13);
            }
        }

        /// <summary>
        /// The private setter leaves replacement to Create and CreateOutOfContext, while subclasses
        /// may read it.
        /// </summary>
        protected EpsMimoScannedChannelMatrixCoefficientH13 LatestEpsMimoScannedChannelMatrixCoefficientH13
        {
            get { return this.latestEpsMimoScannedChannelMatrixCoefficientH13; }
            private set { this.latestEpsMimoScannedChannelMatrixCoefficientH13 = value; }
        }

        #endregion
    }
}
