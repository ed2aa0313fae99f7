using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class will create the Tdscdma Hs Mac Pdu Average Size from the specific provider, and send it through the Dispatcher.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)36974)]
    public abstract class TdscdmaHsMacPduAverageSizeComposer : Composer
    {
        private TdscdmaHsMacPduAverageSize m_latestTdscdmaHsMacPduAverageSize;

        /// <summary>
        /// Creates and sends a new information element.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value of the information element.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestTdscdmaHsMacPduAverageSize = new TdscdmaHsMacPduAverageSize(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsMacPduAverageSize);
        }

        /// <summary>
        /// Creates and sends a new information element if the current state of the information element is in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsMacPduAverageSize != null && this.LatestTdscdmaHsMacPduAverageSize.InContext)
            {
                this.LatestTdscdmaHsMacPduAverageSize = new TdscdmaHsMacPduAverageSize(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaHsMacPduAverageSize);
            }
        }

        /// <summary>
        /// Gets or sets the latest Tdscdma Hs Mac Pdu Average Size.
        /// </summary>
        protected TdscdmaHsMacPduAverageSize LatestTdscdmaHsMacPduAverageSize
        {
            get { return this.m_latestTdscdmaHsMacPduAverageSize; }

            private set { this.m_latestTdscdmaHsMacPduAverageSize = value; }
        }
    }
}
