using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer that creates a TdscdmaHsAssociatedDpchIscp information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsAssociatedDpchIscp)]
    public abstract class TdscdmaHsAssociatedDpchIscpComposer : NORRIRA.Refinement.Composer.Composer
    {
        #region TdscdmaHsAssociatedDpchIscpComposer Members

        /// <summary>
        /// Create a TdscdmaHsAssociatedDpchIscp information element that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        /// <param name="value">Value for information element.</param>
        protected void Create(UtcTime utcTime, Business.ReceivedSignalCodePower value)
        {
            this.LatestTdscdmaHsAssociatedDpchIscp = new TdscdmaHsAssociatedDpchIscp(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsAssociatedDpchIscp);
        }

        /// <summary>
        /// Create a TdscdmaHsAssociatedDpchIscp information element that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsAssociatedDpchIscp != null &&
                this.LatestTdscdmaHsAssociatedDpchIscp.InContext)
            {
                this.LatestTdscdmaHsAssociatedDpchIscp = new TdscdmaHsAssociatedDpchIscp(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaHsAssociatedDpchIscp);
            }
        }

        /// <summary>
        /// The latest created TdscdmaHsAssociatedDpchIscp information element.
        /// </summary>
        protected TdscdmaHsAssociatedDpchIscp LatestTdscdmaHsAssociatedDpchIscp
        {
            get;
            private set;
        }
        #endregion
    }
}
