namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Executer of http get requests.
    /// </summary>
    /// <remarks>
    /// The implementation of the HttpGetExecuterSession class 
    /// runs the web browser in a new AppDomain.
    /// </remarks>
    [Serializable]
    public class HttpGetExecuter : BaseDataExecuter<HttpGetSettings, HttpGetSessionResult>, IHttpGetExecuter
    {
        /// <summary>
        /// Reference to the Http WebRequest factory
        /// </summary>
        private readonly IHttpWebRequestFactory requestFactory;

        /// <summary>
        /// Start the session.
        /// </summary>
        /// <param name="sessionContext">Session Context</param>
        /// <returns>Returns a SessionResult</returns>
        public override HttpGetSessionResult Start(SessionContext<HttpGetSettings> sessionContext)
        {
            sessionContext.SetExecuterTraceCategory(TraceCategory.HttpGetExecuter);

            HttpGetSessionResult sessionResult;
            using (HttpGetExecuterSession session = new HttpGetExecuterSession(sessionContext, this, requestFactory))
            {
                sessionResult = session.Start();
                Tracer.Write(TraceCategory.HttpGetExecuter, TraceEventType.Critical, "Stopping service.");
            }

            return sessionResult;
        }

        /// <summary>
        /// Gets a unique label identifying this executer type
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "Http"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpGetExecuter" /> class.
        /// </summary>
        /// <param name="dataChannelDescriptor">Describes how data is moved, read or write</param>
        /// <param name="mediator">Reference to equipment manager</param>
        /// <param name="requestFactory">Factory to create HttpRequest</param>
        public HttpGetExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IHttpWebRequestFactory requestFactory)
            : base(dataChannelDescriptor, mediator, ServiceIdentity.HttpGet)
        {
            if (requestFactory == null)
            {
                throw new ArgumentNullException("requestFactory");
            }

            this.requestFactory = requestFactory;
        }

        /// <summary>
        /// Registers the executer and its service.
        /// </summary>
        /// <remarks>
        /// In this method the executer is registered with the factory and its service identity is added to services.
        /// </remarks>
        /// <param name="factory">IServiceFactory</param>
        /// <param name="services">List of services</param>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IHttpGetExecuter>(this);
            services.Add(ServiceIdentity);
        }
    }
}
