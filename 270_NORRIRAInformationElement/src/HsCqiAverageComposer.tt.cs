using System;

using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class will create the Hs Cqi Average from the specific provider, and send it through the Dispatcher.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)36975)]
    public abstract class HsCqiAverageComposer : Composer
    {
        private HsCqiAverage m_latestHsCqiAverage;
        private int m_hsCqiMeasurementCount;

        /// <summary>
        /// Creates and sends a new information element if the current state of the information element is in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestHsCqiAverage != null && this.LatestHsCqiAverage.InContext)
            {
                this.LatestHsCqiAverage = new HsCqiAverage(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHsCqiAverage);
                this.HsCqiMeasurementCount = 0;
            }
        }

        /// <summary>
        /// Created and sends a new information element if it changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value of the information element.</param>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if (this.LatestHsCqiAverage == null || !this.LatestHsCqiAverage.InContext || this.LatestHsCqiAverage.Value.CompareTo(value) != 0)
            {
                this.LatestHsCqiAverage = new HsCqiAverage(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestHsCqiAverage);
            }

            this.HsCqiMeasurementCount++;
        }

        /// <summary>
        /// Gets or sets the latest Hs Cqi Average.
        /// </summary>
        protected HsCqiAverage LatestHsCqiAverage
        {
            get { return this.m_latestHsCqiAverage; }

            private set { this.m_latestHsCqiAverage = value; }
        }

        /// <summary>
        /// Gets or sets the number of Hs Cqi Measurement.
        /// </summary>
        protected int HsCqiMeasurementCount
        {
            get { return this.m_hsCqiMeasurementCount; }

            private set { this.m_hsCqiMeasurementCount = value; }
        }
    }
}
