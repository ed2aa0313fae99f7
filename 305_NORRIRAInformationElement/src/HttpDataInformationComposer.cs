/*
 * Base for composers that produce HTTP mean data rate events in plain, method A and method B
 * variants, plus insufficient-sampling events. Each rate method builds an event from the
 * timestamp, the composer's provider instance identity and a throughput value, stores it in the
 * matching Latest property and sends it. Derived composers call these methods and may read the
 * Latest properties for the most recent rate event of each kind.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HttpMeanDataRate)]
    [ComposesInformationElement(InformationElementIdentity.HttpMeanDataRateMethodA)]
    [ComposesInformationElement(InformationElementIdentity.HttpMeanDataRateMethodB)]
    public abstract class HttpDataInformationComposer : Composer
    {
        protected void CreateHttpMeanDataRate(UtcTime utcTime, MultiMethodThroughputValue value)
        {
            // Assigning before Send means the property already holds the new event while it is
            // being sent.
            LatestHttpMeanDataRate = new HttpMeanDataRate(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestHttpMeanDataRate);
        }

        /// <summary>
        /// Private setter: only CreateHttpMeanDataRate replaces it, and each call discards the
        /// earlier event.
        /// </summary>
        protected HttpMeanDataRate LatestHttpMeanDataRate { get; private set; }


        protected void CreateHttpMeanDataRateMethodA(UtcTime utcTime, MultiMethodThroughputValue value)
        {
            LatestHttpMeanDataRateMethodA = new HttpMeanDataRateMethodA(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestHttpMeanDataRateMethodA);
        }

        protected HttpMeanDataRateMethodA LatestHttpMeanDataRateMethodA { get; private set; }


        protected void CreateHttpMeanDataRateMethodB(UtcTime utcTime, MultiMethodThroughputValue value)
        {
            LatestHttpMeanDataRateMethodB = new HttpMeanDataRateMethodB(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestHttpMeanDataRateMethodB);
        }

        protected HttpMeanDataRateMethodB LatestHttpMeanDataRateMethodB { get; private set; }

        protected void CreateInsufficientMeasurementSampling(UtcTime utcTime, int sessionIdentity, DataServiceType dataServiceType, InsufficientMeasurementSamplingRootCause rootCause)
        {
            // Unlike the rate methods, this event is only sent and not kept in a Latest property,
            // so derived code cannot read it back afterwards.
            var insufficientMeasurementSampling = new InsufficientMeasurementSampling(utcTime,
                                                  base.ProviderInstanceIdentity, sessionIdentity, dataServiceType, rootCause);
            this.Send(insufficientMeasurementSampling);
        }
    }
}
