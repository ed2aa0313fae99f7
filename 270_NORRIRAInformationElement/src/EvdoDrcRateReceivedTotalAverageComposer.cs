using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Parent class in hierarchy of Composers that are responsible for 
    /// building <see cref="EvdoDrcRateReceivedTotalAverage"/>
    /// information elements descendants (concrete implementations that are selected by a Factory of type <see cref="EvdoDrcRateReceivedTotalAverage"/>)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LL_EVDO_DRC_RATE_RECEIVED_TOTAL_AVERAGE)]
    public abstract class EvdoDrcRateReceivedTotalAverageComposer : Composer
    {
        /// <summary>
        /// Creates an EvdoDrcRateReceivedTotalAverage InformationElement and populates it with
        /// the specified values, and forwards the Information Element to consumers (modules).
        /// </summary>
        /// <param name="utcTime">Time of measurement</param>
        /// <param name="value">Value for the Evdo Drc Rate Received Total Average</param>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // The element is stored before it is sent, so LatestEvdoDrcRateReceivedTotalAverage
            // always holds the last element published, and CreateOutOfContext depends on that.
            this.LatestEvdoDrcRateReceivedTotalAverage = new EvdoDrcRateReceivedTotalAverage(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoDrcRateReceivedTotalAverage);
        }

        /// <summary>
        /// Creates the Evdo Drc Rate Received Total Average InformationElement setting it OutOfContext attribute to indicate
        /// to subscribers that needed to create Pi that this Information element is
        /// no longer in context.
        /// This called is on the BeginCreate of the forward link so never forward information element element InContext
        /// </summary>
        /// <param name="utcTime">Time of last valid message</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // One call covers both the null check and the in-context check. Nothing is sent before
            // a first value, and nothing is sent once the last element published is no longer in
            // context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoDrcRateReceivedTotalAverage))
            {
                // This element is built without a value. Storing it replaces the in-context
                // element, so the next call tests this one instead.
                this.LatestEvdoDrcRateReceivedTotalAverage = new EvdoDrcRateReceivedTotalAverage(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoDrcRateReceivedTotalAverage);
            }
        }

        /// <summary>
        /// Gets or sets Information Element Evdo Drc Rate Received Total Average.
        /// </summary>
        protected EvdoDrcRateReceivedTotalAverage LatestEvdoDrcRateReceivedTotalAverage { get; private set; }
    }
}
