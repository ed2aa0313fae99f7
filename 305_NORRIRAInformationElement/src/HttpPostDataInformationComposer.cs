/*
 * Builds HTTP POST mean data rate information elements in three variants (combined, method A,
 * method B), plus insufficient-sampling elements. Each element is tagged with the composer's
 * ProviderInstanceIdentity and handed to Send. Derived composers decide when to call the creation
 * methods. Each data rate creator first stores its new element in the matching Latest property, so
 * later logic in the subclass can read the one sent most recently.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using DM = NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HttpPostMeanDataRate)]
    [ComposesInformationElement(InformationElementIdentity.HttpPostMeanDataRateMethodA)]
    [ComposesInformationElement(InformationElementIdentity.HttpPostMeanDataRateMethodB)]
    public abstract class HttpPostDataInformationComposer : Composer
    {
        #region Latest-path

        /// <summary>
        /// Replaced on every CreateHttpPostMeanDataRate call and null until the first one; the
        /// private setter means subclasses can change it only through the creator.
        /// </summary>
        protected HttpPostMeanDataRate LatestHttpPostMeanDataRate { get; private set; }

        protected HttpPostMeanDataRateMethodA LatestHttpPostMeanDataRateMethodA { get; private set; }

        protected HttpPostMeanDataRateMethodB LatestHttpPostMeanDataRateMethodB { get; private set; }

        #endregion

        #region Creation methods

        protected void CreateHttpPostMeanDataRate(DM.UtcTime utcTime, MultiMethodThroughputValue value)
        {
            // Assigned before Send, so the property already refers to the element being sent.
            this.LatestHttpPostMeanDataRate = new HttpPostMeanDataRate(utcTime,
                this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHttpPostMeanDataRate);
        }

        protected void CreateHttpPostMeanDataRateMethodA(DM.UtcTime utcTime,
            MultiMethodThroughputValue value)
        {
            this.LatestHttpPostMeanDataRateMethodA = new HttpPostMeanDataRateMethodA(utcTime,
                this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHttpPostMeanDataRateMethodA);
        }

        protected void CreateHttpPostMeanDataRateMethodB(DM.UtcTime utcTime,
            MultiMethodThroughputValue value)
        {
            this.LatestHttpPostMeanDataRateMethodB = new HttpPostMeanDataRateMethodB(utcTime,
                this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHttpPostMeanDataRateMethodB);
        }

        /// <summary>
        /// Unlike the data rate creators, this one keeps no reference to the element it sends.
        /// </summary>
        protected void CreateInsufficientMeasurementSampling(DM.UtcTime utcTime, int sessionIdentity,
            DataServiceType dataServiceType,
            InsufficientMeasurementSamplingRootCause rootCause)
        {
            var informationElement = new InsufficientMeasurementSampling(utcTime, this.ProviderInstanceIdentity,
                sessionIdentity, dataServiceType, rootCause);
            this.Send(informationElement);
        }

        #endregion
    }
}
