using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Parent class in hierarchy of Composers that are responsible for 
    /// building <see cref="EvdoDrcRateReceivedAverage"/>
    /// information elements descendants (concrete implementations that are selected by a Factory of type <see cref="EvdoDrcRateReceivedAverage"/>)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LL_EVDO_DRC_RATE_RECEIVED_AVERAGE)]
    public abstract class EvdoDrcRateReceivedAverageComposer : Composer
    {
        /// <summary>
        /// Creates an EvdoDrcRateReceivedAverage InformationElement and populates it with
        /// the specified values, and forwards the Information Element to consumers (modules).
        /// </summary>
        /// <param name="utcTime">Time of measurement</param>
        /// <param name="value">Value for the Evdo Drc Rate Received Average</param>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // The element is stored before it is sent, so LatestEvdoDrcRateReceivedAverage always
            // holds the last element published, and CreateOutOfContext depends on that.
            this.LatestEvdoDrcRateReceivedAverage = new EvdoDrcRateReceivedAverage(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoDrcRateReceivedAverage);
        }

        /// <summary>
        /// Creates the Evdo Drc Rate Received Average InformationElement setting it OutOfContext attribute to indicate
        /// to subscribers that needed to create Pi that this Information element is
        /// no longer in context.
        /// This called is on the BeginCreate of the forward link so never forward information element element InContext
        /// </summary>
        /// <param name="utcTime">Time of last valid message</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before a first value has been created. An out-of-context element is
            // sent only while the last element published is still in context.
            if (this.LatestEvdoDrcRateReceivedAverage != null)
            {
                if (this.LatestEvdoDrcRateReceivedAverage.InContext)
                {
                    // This element is built without a value. Storing it replaces the in-context
                    // element, so the next call tests this one rather than the average it
                    // replaced.
                    this.LatestEvdoDrcRateReceivedAverage = new EvdoDrcRateReceivedAverage(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestEvdoDrcRateReceivedAverage);
                }
            }
        }

        /// <summary>
        /// Gets or sets Information Element Evdo Drc Rate Received Average.
        /// </summary>
        protected EvdoDrcRateReceivedAverage LatestEvdoDrcRateReceivedAverage { get; private set; }
    }
}
