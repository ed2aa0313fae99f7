using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class will create the average Tdscdma Hs Pdsch C/I from the specific provider, and send it through the Dispatcher.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)36991)]
    public abstract class TdscdmaHsPdschCiAverageComposer : Composer
    {
        private TdscdmaHsPdschCiAverage m_latestTdscdmaHsPdschCiAverage;

        /// <summary>
        /// Creates and sends a new information element.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value of the information element.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestTdscdmaHsPdschCiAverage = new TdscdmaHsPdschCiAverage(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsPdschCiAverage);
        }

        /// <summary>
        /// Creates and sends a new information element if the current state of the information element is in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsPdschCiAverage != null && this.LatestTdscdmaHsPdschCiAverage.InContext)
            {
                this.LatestTdscdmaHsPdschCiAverage = new TdscdmaHsPdschCiAverage(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaHsPdschCiAverage);
            }
        }

        /// <summary>
        /// Gets or sets the latest average Tdscdma Hs Pdsch C/I.
        /// </summary>
        protected TdscdmaHsPdschCiAverage LatestTdscdmaHsPdschCiAverage
        {
            get { return this.m_latestTdscdmaHsPdschCiAverage; }

            private set { this.m_latestTdscdmaHsPdschCiAverage = value; }
        }
    }
}
