using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer that creates a TdscdmaHsAssociatedDpchCi information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsAssociatedDpchCi)]
    public abstract class TdscdmaHsAssociatedDpchCiComposer : NORRIRA.Refinement.Composer.Composer
    {
        #region TdscdmaHsAssociatedDpchCiComposer Members

        /// <summary>
        /// Create a TdscdmaHsAssociatedDpchCi information element that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        /// <param name="value">Value for information element.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestTdscdmaHsAssociatedDpchCi = new TdscdmaHsAssociatedDpchCi(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsAssociatedDpchCi);
        }

        /// <summary>
        /// Create a TdscdmaHsAssociatedDpchCi information element that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsAssociatedDpchCi != null &&
                this.LatestTdscdmaHsAssociatedDpchCi.InContext)
            {
                this.LatestTdscdmaHsAssociatedDpchCi = new TdscdmaHsAssociatedDpchCi(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaHsAssociatedDpchCi);
            }
        }

        /// <summary>
        /// The latest created TdscdmaHsAssociatedDpchCi information element.
        /// </summary>
        protected TdscdmaHsAssociatedDpchCi LatestTdscdmaHsAssociatedDpchCi
        {
            get;
            private set;
        }
        #endregion
    }
}
