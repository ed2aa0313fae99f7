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
    /// Provides the execution of a StartIPSniffing service.
    /// </summary>
    [Serializable]
    public class StartIPSniffingExecuter : IPSniffingExecuterBase<StartIPSniffingSettings>, IStartIPSniffingExecuter
    {
        /// <summary>
        /// Starts the execution of a StartIPSniffing service.
        /// </summary>
        /// <param name="sessionContext">The context of the service session.</param>
        /// <returns>The result of the service session.</returns>
        public override SessionResult Start(SessionContext<StartIPSniffingSettings> sessionContext)
        {
            Action<ErrorCause> errorCallback = error => this.ReportErrorAndThrow(sessionContext, error);
            if (!DataServicesConfiguration.IpSniffNetmon)
            {
                if (IPSniffer.IsSniffing)
                {
                    IPSniffer.Stop(errorCallback);
                }
            }

            var success = IPSniffer.Start(
                Mediator.LocalIPAddresses,
                Mediator.CurrentDeviceId,
                sessionContext.Settings.FilterMode,
                sessionContext.Settings.PacketSize,
                MultipleWriteCallback,
                errorCallback,
                Mediator.MultipleWriteDataChannel,
                WriteCallback,
                Mediator.WriteDataChannel);

            sessionContext.ThrowIfCancelledOrFailed();

            if (success)
            {
                Mediator.LastStartedIPSnifferFilterMode = sessionContext.Settings.FilterMode;
                Mediator.LastStartedIPSnifferPacketSize = sessionContext.Settings.PacketSize;
            }

            return new SessionResult();
        }

        /// <summary>
        /// Validates properties and state to see if the execution can start.
        /// </summary>
        /// <returns>A validation results where the Qualifier contains the validation key.</returns>
        public override ValidationResults CanStart(StartIPSniffingSettings settings)
        {
            ValidationResults results = new ValidationResults();

            // If no device is connected the execution cannot start
            if (string.IsNullOrEmpty(Mediator.CurrentDeviceId))
            {
                results.AddResult(
                    new ValidationResult(Properties.Resources.CannotStartIPSniffing, this, Properties.Resources.NetworkConnectValidationKey, null, null));
            }

            return results;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StartIPSniffingExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="mediator">The data service mediator.</param>
        /// <param name="ipSniffer">The IP sniffer.</param>
        public StartIPSniffingExecuter(Identity instanceIdentity, DataServiceMediator mediator, IIPSniffer ipSniffer)
            : base(instanceIdentity, mediator, ipSniffer, ServiceIdentity.StartIPSniffing)
        {
            mediator.IpAddressChanged += this.OnIpAddressesChanged;
            mediator.Disconnected += this.OnDisconnected;
            mediator.RegisterPorts += this.OnRegisterPorts;
            mediator.UnregisterPorts += this.OnUnregisterPorts;
            mediator.ServiceFinished += this.OnServiceFinished;
            mediator.SwitchMode += this.OnSwitchMode;
            mediator.RestoreMode += this.OnRestoreMode;
        }

        /// <summary>
        /// Registers this instance as a the start IP sniffing executer with the specified factory.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services.</param>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IStartIPSniffingExecuter>(this);
            factory.RegisterPostProcess<StartIPSniffing>(ServiceIdentity, srv => Mediator.StartIPSniffingService = srv);
            services.Add(this.ServiceIdentity);
        }

        /// <summary>
        /// Called when the instance should dispose all owned resources.
        /// </summary>
        /// <param name="disposing">A value indicating if dispose was called by user-code; false if the finalizer was called.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing && this.Mediator != null)
            {
                this.Mediator.IpAddressChanged -= this.OnIpAddressesChanged; 
                this.Mediator.Disconnected -= this.OnDisconnected;
                this.Mediator.RegisterPorts -= this.OnRegisterPorts;
                this.Mediator.UnregisterPorts -= this.OnUnregisterPorts;
                this.Mediator.ServiceFinished -= this.OnServiceFinished;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Called when the local IP addresses changes on the device, or if the addresses is changed once again in Windows.
        /// </summary>
        /// <param name="localIPAddresses">The combined local IP addresses.</param>
        private void OnIpAddressesChanged(LocalIPAddresses localIPAddresses)
        {
            if (!DataServicesConfiguration.IpSniffEnabled)
            {
                return;
            }

            this.IPSniffer.UpdateFilterWithChangedLocalIpAddresses(localIPAddresses);
        }

        /// <summary>
        /// Called when the device is disconnected.
        /// </summary>
        private void OnDisconnected()
        {
            if (!DataServicesConfiguration.IpSniffEnabled)
            {
                return;
            }

            this.IPSniffer.UpdateFilterWithChangedLocalIpAddresses(null);
        }

        /// <summary>
        /// Called when portEntries are about to be sent to the device, so the IP ports should be remembered.
        /// </summary>
        /// <param name="portEntries">The port entries.</param>
        private void OnRegisterPorts(ICollection<PortEntry> portEntries)
        {
            if (!DataServicesConfiguration.IpSniffEnabled)
            {
                return;
            }

            try
            {
                this.IPSniffer.RegisterPorts(portEntries);
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.IPSniffing, TraceEventType.Verbose, "IPSniffer == null = {0}", this.IPSniffer == null);
                Tracer.Write(TraceCategory.IPSniffing, TraceEventType.Verbose, "Exception: {0}", exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Called when a port that is no longer needed is about to be disabled, so the IP ports should be forgotten.
        /// </summary>
        /// <param name="portEntries">The port entries.</param>
        private void OnUnregisterPorts(ICollection<PortEntry> portEntries)
        {
            if (!DataServicesConfiguration.IpSniffEnabled)
            {
                return;
            }

            try
            {
                this.IPSniffer.UnregisterPorts(portEntries);
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.IPSniffing, TraceEventType.Verbose, "IPSniffer == null = {0}", this.IPSniffer == null);
                Tracer.Write(TraceCategory.IPSniffing, TraceEventType.Verbose, "Exception: {0}", exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Called when a service session has finished.
        /// </summary>
        /// <param name="serviceSessionIdentity">The service session identity.</param>
        /// <param name="sessionEndTime">The session end time.</param>
        /// <param name="useTime">A value indicating if the end time should be used.</param>
        private void OnServiceFinished(int serviceSessionIdentity, DataModel.UtcTime sessionEndTime, bool useTime)
        {
            if (!DataServicesConfiguration.IpSniffEnabled)
            {
                return;
            }

            this.Trace("", serviceSessionIdentity);
            this.IPSniffer.ServiceFinished(serviceSessionIdentity, sessionEndTime, useTime);
        }

        /// <summary>
        /// Called when a switch to a new mode is about to take place.
        /// </summary>
        /// <param name="serviceIdentity">The service identity of the new mode.</param>
        /// <param name="sessionIdentity">The temporarily session identity for the new mode.</param>
        /// <param name="callback">The callback to use for packet decoding.</param>
        private void OnSwitchMode(ServiceIdentity serviceIdentity, int sessionIdentity, Action<IEnumerable<DataModel.Frame>> callback)
        {
            this.IPSniffer.SwitchMode(serviceIdentity, sessionIdentity, callback);
        }

        /// <summary>
        /// Called when UE has restored current mode.
        /// </summary>
        /// <param name="sessionIdentity">The temporarily session identity for the new mode.</param>
        private void OnRestoreMode(int sessionIdentity)
        {
            this.IPSniffer.RestoreMode(sessionIdentity);
        }
    }
}
