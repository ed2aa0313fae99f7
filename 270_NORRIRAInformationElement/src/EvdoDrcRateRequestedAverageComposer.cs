/*
 * Base class for composers that publish EvdoDrcRateRequestedAverage elements. Create builds an
 * element that carries a throughput value, stamps it with the time and the provider instance
 * identity, keeps it as the latest element and sends it. CreateOutOfContext sends an element with
 * no value, but only while the latest element is in context.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoDrcRateRequestedAverage)]
    public abstract class EvdoDrcRateRequestedAverageComposer : Composer
    {
        /// <summary>
        /// Replaces the stored latest element before sending it, so CreateOutOfContext checks
        /// against this element.
        /// </summary>
        protected void Create(UtcTime utcTime, Business.Throughput value)
        {
            LatestEvdoDrcRateRequestedAverage = new EvdoDrcRateRequestedAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoDrcRateRequestedAverage);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, or when the latest element reports
            // InContext as false.
            if ((this.LatestEvdoDrcRateRequestedAverage != null) && (this.LatestEvdoDrcRateRequestedAverage.InContext))
            {
                this.LatestEvdoDrcRateRequestedAverage = new EvdoDrcRateRequestedAverage(utcTime, ProviderInstanceIdentity);
                Send(this.LatestEvdoDrcRateRequestedAverage);
                return;
            }
        }

        /// <summary>
        /// Only this class can set it; derived composers can only read it.
        /// </summary>
        protected EvdoDrcRateRequestedAverage LatestEvdoDrcRateRequestedAverage
        {
            get;
            private set;
        }
    }
}
