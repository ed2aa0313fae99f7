using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class will create the Tdscdma Hs Associated Dpch Sir from the specific provider, and send it through the Dispatcher.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)36979)]
    public abstract class TdscdmaHsAssociatedDpchSirComposer : Composer
    {
        private TdscdmaHsAssociatedDpchSir m_latestTdscdmaHsAssociatedDpchSir;

        /// <summary>
        /// Creates and sends a new information element.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value of the information element.</param>
        protected void Create(UtcTime utcTime, double value)
        {
            this.LatestTdscdmaHsAssociatedDpchSir = new TdscdmaHsAssociatedDpchSir(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsAssociatedDpchSir);
        }

        /// <summary>
        /// Creates and sends a new information element if the current state of the information element is in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsAssociatedDpchSir != null && this.LatestTdscdmaHsAssociatedDpchSir.InContext)
            {
                this.LatestTdscdmaHsAssociatedDpchSir = new TdscdmaHsAssociatedDpchSir(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaHsAssociatedDpchSir);
            }
        }

        /// <summary>
        /// Gets or sets the latest Tdscdma Hs Associated Dpch Sir.
        /// </summary>
        protected TdscdmaHsAssociatedDpchSir LatestTdscdmaHsAssociatedDpchSir
        {
            get { return this.m_latestTdscdmaHsAssociatedDpchSir; }

            private set { this.m_latestTdscdmaHsAssociatedDpchSir = value; }
        }
    }
}
