using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer that creates a TdscdmaHsAssociatedDpchRscp information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsAssociatedDpchRscp)]
    public abstract class TdscdmaHsAssociatedDpchRscpComposer : NORRIRA.Refinement.Composer.Composer
    {
        #region TdscdmaHsAssociatedDpchRscpComposer Members

        /// <summary>
        /// Create a TdscdmaHsAssociatedDpchRscp information element that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        /// <param name="value">Value for information element.</param>
        protected void Create(UtcTime utcTime, Business.ReceivedSignalCodePower value)
        {
            this.LatestTdscdmaHsAssociatedDpchRscp = new TdscdmaHsAssociatedDpchRscp(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsAssociatedDpchRscp);
        }

        /// <summary>
        /// Create a TdscdmaHsAssociatedDpchRscp information element that is sent to subscribers.
        /// </summary>
        /// <param name="utcTime">Capture time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsAssociatedDpchRscp != null &&
                this.LatestTdscdmaHsAssociatedDpchRscp.InContext)
            {
                this.LatestTdscdmaHsAssociatedDpchRscp = new TdscdmaHsAssociatedDpchRscp(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaHsAssociatedDpchRscp);
            }
        }

        /// <summary>
        /// The latest created TdscdmaHsAssociatedDpchRscp information element.
        /// </summary>
        protected TdscdmaHsAssociatedDpchRscp LatestTdscdmaHsAssociatedDpchRscp
        {
            get;
            private set;
        }
        #endregion
    }
}
