using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class will create the Tdscdma Hs Mac Pdu Discard Rate from the specific provider, and send it through the Dispatcher.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)36976)]
    public abstract class TdscdmaHsMacPduDiscardRateComposer : Composer
    {
        private TdscdmaHsMacPduDiscardRate m_latestTdscdmaHsMacPduDiscardRate;

        /// <summary>
        /// Creates and sends a new information element.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value of the information element.</param>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestTdscdmaHsMacPduDiscardRate = new TdscdmaHsMacPduDiscardRate(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsMacPduDiscardRate);
        }

        /// <summary>
        /// Creates and sends a new information element if the current state of the information element is in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsMacPduDiscardRate != null && this.LatestTdscdmaHsMacPduDiscardRate.InContext)
            {
                this.LatestTdscdmaHsMacPduDiscardRate = new TdscdmaHsMacPduDiscardRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaHsMacPduDiscardRate);
            }
        }

        /// <summary>
        /// Gets or sets the latest Tdscdma Hs Mac Pdu Discard Rate.
        /// </summary>
        protected TdscdmaHsMacPduDiscardRate LatestTdscdmaHsMacPduDiscardRate
        {
            get { return this.m_latestTdscdmaHsMacPduDiscardRate; }

            private set { this.m_latestTdscdmaHsMacPduDiscardRate = value; }
        }
    }

}
