namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    
    /// <summary>
    /// Represents a composer for creating IP service setup time and IP service access failure information elements.
    /// </summary>
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.HttpIPServiceSetupTime)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.HttpIPServiceSetupTimeMethodA)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.HttpIPServiceAccessFailure)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.HttpIPServiceSetupTimeMethodB)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.HttpIPServiceAccessFailureMethodA)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.HttpIPServiceAccessFailureMethodB)]
    public abstract class HttpIpServiceInformationComposer : NORRIRA.Refinement.Composer.Composer
    {
        #region Private Fields

        /// <summary>
        /// This is the backing field for the <see cref="LatestHttpIpServiceSetupTime"/> getter/setter.
        /// </summary>
        private HttpIPServiceSetupTime httpIpServiceSetupTime;

        /// <summary>
        /// This is the backing field for the <see cref="LatestHttpIpServiceAccessFailure"/> getter/setter.
        /// </summary>
        private HttpIPServiceAccessFailure httpIpServiceAccessFailure;

        /// <summary>
        /// This is the backing field for the <see cref="LatestHttpIpServiceSetupTimeMethodA"/> getter/setter.
        /// </summary>
        private HttpIPServiceSetupTimeMethodA httpIpServiceSetupTimeMethodA;

        /// <summary>
        /// This is the backing field for the <see cref="LatestHttpIpServiceAccessFailureMethodA"/> getter/setter.
        /// </summary>
        private HttpIPServiceAccessFailureMethodA httpIpServiceAccessFailureMethodA;

        /// <summary>
        /// This is the backing field for the <see cref="LatestHttpIpServiceSetupTimeMethodB"/> getter/setter.
        /// </summary>
        private HttpIPServiceSetupTimeMethodB httpIpServiceSetupTimeMethodB;

        /// <summary>
        /// This is the backing field for the <see cref="LatestHttpIpServiceAccessFailureMethodB"/> getter/setter.
        /// </summary>
        private HttpIPServiceAccessFailureMethodB httpIpServiceAccessFailureMethodB;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates a new HTTP IP service setup time information element, caches it and submits it to the pipeline for processing.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time measured when the setup time information measured.
        /// </param>
        /// <param name="value">
        /// The value of the setup time.
        /// </param>      
        /// <param name="method">
        /// The method of the setup time.
        /// </param>
        /// <param name="sessionIdentity">
        /// The session identity.
        /// </param>
        /// <param name="isTimeBasedMeasurement">
        /// Is this a timed HTTP IP Service measurement.
        /// </param>
        protected void CreateHttpIpServiceSetupTime(UtcTime utcTime, Duration value, KpiMethodValue method, int sessionIdentity = 0, bool isTimeBasedMeasurement = false)
        {
            this.LatestHttpIpServiceSetupTime = new HttpIPServiceSetupTime(utcTime, this.ProviderInstanceIdentity, new IpServiceSetupTimeValue(value, method, sessionIdentity, isTimeBasedMeasurement));

            this.Send(this.LatestHttpIpServiceSetupTime);
        }

        /// <summary>
        /// Creates a new HTTP IP service access failure information element, caches it and submits it to the pipeline for processing.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time measured when the information element occurred.
        /// </param>
        /// <param name="value">
        /// The value describing the HTTP IP service setup time information element.
        /// </param>
        protected void CreateHttpIpServiceAccessFailure(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            this.LatestHttpIpServiceAccessFailure = new HttpIPServiceAccessFailure(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestHttpIpServiceAccessFailure);
        }

        /// <summary>
        /// Creates a new HTTP IP service setup time method A information element, caches it and submits it to the pipeline for processing.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="method">
        /// The method.
        /// </param>      
        /// <param name="sessionIdentity">
        /// The session identity.
        /// </param>
        /// <param name="isTimeBasedMeasurement">
        /// Is this a timed HTTP IP Service measurement.
        /// </param>
        protected void CreateHttpIpServiceSetupTimeMethodA(UtcTime utcTime, Duration value, KpiMethodValue method, int sessionIdentity = 0, bool isTimeBasedMeasurement = false)
        {
            this.LatestHttpIpServiceSetupTimeMethodA = new HttpIPServiceSetupTimeMethodA(utcTime, this.ProviderInstanceIdentity, new IpServiceSetupTimeValue(value, method, sessionIdentity, isTimeBasedMeasurement));

            this.Send(this.LatestHttpIpServiceSetupTimeMethodA);
        }

        /// <summary>
        /// Creates a new HTTP IP service access failure method A information element, caches it and submits it to the pipeline for processing.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC Time.
        /// </param>
        /// <param name="value">
        /// The information element value.
        /// </param>
        /// <remarks>
        /// No caching is supported since only one instance of this information element can ever correspond
        /// to a HTTP IP service setup time method A information element.
        /// </remarks>
        protected void CreateHttpIpServiceAccessFailureMethodA(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            this.LatestHttpIpServiceAccessFailureMethodA = new HttpIPServiceAccessFailureMethodA(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestHttpIpServiceAccessFailureMethodA);
        }

        /// <summary>
        /// Creates a new HTTP IP service setup time method B information element, caches it and submits it to the pipeline for processing.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="method">
        /// The method.
        /// </param>
        /// <param name="sessionIdentity">
        /// The session identity.
        /// </param>
        /// <param name="isTimeBasedMeasurement">
        /// Is this a timed HTTP IP Service measurement.
        /// </param>
        protected void CreateHttpIpServiceSetupTimeMethodB(UtcTime utcTime, Duration value, KpiMethodValue method, int sessionIdentity = 0, bool isTimeBasedMeasurement = false)
        {
            this.LatestHttpIpServiceSetupTimeMethodB = new HttpIPServiceSetupTimeMethodB(utcTime, this.ProviderInstanceIdentity, new IpServiceSetupTimeValue(value, method, sessionIdentity, isTimeBasedMeasurement));

            this.Send(this.LatestHttpIpServiceSetupTimeMethodB);
        }

        /// <summary>
        /// Creates a new HTTP IP service access failure method B information element, caches it and submits it to the pipeline for processing.
        /// </summary>
        /// <param name="utcTime">
        /// The UTC time.
        /// </param>
        /// <param name="value">
        /// The information element value.
        /// </param>
        /// <remarks>
        /// No caching is supported since only one instance of this information element can ever correspond
        /// to a HTTP IP service setup time method B information element.
        /// </remarks>
        protected void CreateHttpIpServiceAccessFailureMethodB(UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value)
        {
            this.LatestHttpIpServiceAccessFailureMethodB = new HttpIPServiceAccessFailureMethodB(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestHttpIpServiceAccessFailureMethodB);
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets or sets the latest HTTP IP service setup time information element.
        /// </summary>
        protected HttpIPServiceSetupTime LatestHttpIpServiceSetupTime
        {
            get
            {
                return this.httpIpServiceSetupTime;
            }

            private set
            {
                this.httpIpServiceSetupTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest HTTP IP service access failure information element.
        /// </summary>
        protected HttpIPServiceAccessFailure LatestHttpIpServiceAccessFailure
        {
            get
            {
                return this.httpIpServiceAccessFailure;
            }

            private set
            {
                this.httpIpServiceAccessFailure = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest HTTP IP service setup time method A information element.
        /// </summary>
        protected HttpIPServiceSetupTimeMethodA LatestHttpIpServiceSetupTimeMethodA
        {
            get
            {
                return this.httpIpServiceSetupTimeMethodA;
            }

            private set
            {
                this.httpIpServiceSetupTimeMethodA = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest HTTP IP service access failure method A information element.
        /// </summary>
        protected HttpIPServiceAccessFailureMethodA LatestHttpIpServiceAccessFailureMethodA
        {
            get
            {
                return this.httpIpServiceAccessFailureMethodA;
            }

            private set
            {
                this.httpIpServiceAccessFailureMethodA = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest HTTP IP service setup time method B information element.
        /// </summary>
        protected HttpIPServiceSetupTimeMethodB LatestHttpIpServiceSetupTimeMethodB
        {
            get
            {
                return this.httpIpServiceSetupTimeMethodB;
            }

            private set
            {
                this.httpIpServiceSetupTimeMethodB = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest HTTP IP service access failure method B information element.
        /// </summary>
        protected HttpIPServiceAccessFailureMethodB LatestHttpIpServiceAccessFailureMethodB
        {
            get
            {
                return this.httpIpServiceAccessFailureMethodB;
            }

            private set
            {
                this.httpIpServiceAccessFailureMethodB = value;
            }
        }

        #endregion
    }
}
