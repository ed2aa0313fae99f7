namespace NORRIRA.Equipment.Data.IPSniffing
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Provides the execution of a StopIPSniffing service.
    /// </summary>
    public class StopIPSniffingExecuter : IPSniffingExecuterBase<StopIPSniffingSettings>, IStopIPSniffingExecuter
    {
        /// <summary>
        /// Starts the execution of a StopIPSniffing service.
        /// </summary>
        /// <param name="sessionContext">The context of the service session.</param>
        /// <returns>The result of the service session.</returns>
        public override SessionResult Start(SessionContext<StopIPSniffingSettings> sessionContext)
        {
            Action<ErrorCause> errorCallback = error => this.ReportErrorAndThrow(sessionContext, error);

            if (this.IPSniffer.IsSniffing)
            {
                this.IPSniffer.Stop(errorCallback);
                sessionContext.ThrowIfCancelledOrFailed();
            }

            return new SessionResult();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StopIPSniffingExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="mediator">The data service mediator.</param>
        /// <param name="ipSniffer">The IP sniffer.</param>
        public StopIPSniffingExecuter(Identity instanceIdentity, DataServiceMediator mediator, IIPSniffer ipSniffer)
            : base(instanceIdentity, mediator, ipSniffer, ServiceIdentity.StopIPSniffing)
        {
        }

        /// <summary>
        /// Registers this instance as the stop IP sniffing executer with the specified factory.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services.</param>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IStopIPSniffingExecuter>(this);
            factory.RegisterPostProcess<StopIPSniffing>(ServiceIdentity, srv => Mediator.StopIPSniffingService = srv);
            services.Add(ServiceIdentity);
        }

        /// <summary>
        /// Validates properties and state to see whether the execution can start.
        /// </summary>
        /// <returns>A validation results where the Qualifier contains the validation key.</returns>
        public override ValidationResults CanStart(StopIPSniffingSettings settings)
        {
            ValidationResults results = new ValidationResults();

            // if the sniffer isn't running the execution cannot start
            if (!this.IPSniffer.IsSniffing)
            {
                    results.AddResult(
                        new ValidationResult(Properties.Resources.IPSnifferNotRunning, this, Properties.Resources.NetworkConnectValidationKey, null, null));
            }

            return results;
        }

        /// <summary>
        /// Called when the activated state of the instance has changed.
        /// If the instance is not activated, and still sniffing, it should end because there probably is a problem with the service.
        /// </summary>
        /// <param name="isActivated">A value indicating whether the instance is activated or not.</param>
        protected override void OnActivatedChanged(bool isActivated)
        {
            Action<ErrorCause> errorCallback = null;
            if (!isActivated && this.IPSniffer != null && this.IPSniffer.IsSniffing)
            {
                errorCallback = error => this.Trace(TraceEventType.Warning, "IP sniffing was forcefully stopped. Reason: {0}", error.ToString());
            }

            if (errorCallback != null)
            {
                this.IPSniffer.Stop(errorCallback);
            }

            base.OnActivatedChanged(isActivated);
        }
    }
}
