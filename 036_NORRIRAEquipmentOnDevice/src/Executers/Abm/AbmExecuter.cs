using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.OnDevice.Executers.Abm
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>    
    /// Available bandwidth measurement executor instance
    /// </summary>
    [CLSCompliant(false)]
    public class AbmExecuter : BaseExecuter<AvailableBandwidthMeasurementSettings, SessionResult>, IAvailableBandwidthMeasurementExecuter
    {
        /// <summary>
        /// The on device service id of the available bandwidth measurement
        /// </summary>
        private const int AbmServiceId = 13;

        /// <summary>
        /// Create an instance of the available bandwidth measurement executer if the channel supports the
        /// operations needed to run it.
        /// </summary>
        /// <param name="channel">The channel against which the instance should be created</param>
        /// <param name="factory">The factory in which the executer should be registered</param>
        /// <param name="services">the list of services implemented by the executer</param>
        /// <param name="executers"> The list of executers to dispose or later</param>
        /// <param name="mediator">OdmServiceMediator</param>
        #pragma warning disable CS0612 // Type or member is obsolete
        #pragma warning disable CS0618 // Type or member is obsolete
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (channelDescriptor != null && channelDescriptor.HasOperation(AbmServiceId, (ushort) NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.AbmStart) && channelDescriptor.HasOperation(AbmServiceId, (ushort) NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.AbmStop))
            {
                var instance = new AbmExecuter(channel, channelDescriptor.Contexts(AbmServiceId, (ushort) NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.AbmStart).ToList(), mediator);

                factory.RegisterExecuter((IAvailableBandwidthMeasurementExecuter)instance);
                services.Add(ServiceIdentity.AvailableBandwidthMeasurement);
                executers.Add(instance);
            }
        }
#pragma warning restore CS0612 // Type or member is obsolete
#pragma warning restore CS0618 // Type or member is obsolete
        /// <summary>
        /// Initializes a new instance of the AbmExecuter class
        /// </summary>
        /// <param name="channel">The channel against which the requests are to be executed</param>
        /// <param name="validContexts">List of contexts supported by the available bandwidth measurement</param>
        /// <param name="mediator">OdmServiceMediator</param>
        protected AbmExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(this.TraceCategory, TraceEventType.Activity, Resources.ActivateService);
        }

        /// <summary>
        /// Execute a new available bandwidth measurement session
        /// </summary>
        /// <param name="sessionContext">Context for which operations will be executed</param>
        /// <returns>Result object with result values for the executed operations</returns>
        public override SessionResult Start(SessionContext<AvailableBandwidthMeasurementSettings> sessionContext)
        {
            SessionResult result;
            using (var session = new AbmExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
            {
                result = session.Start();
            }

            return result;
        }

        /// <summary>
        /// Verifies the parameters for the state of the context for the new state.
        /// </summary>
        /// <param name="settings">The settings to be validated</param>
        /// <returns>The validation results</returns>
        protected override ValidationResults OnCanStart(AvailableBandwidthMeasurementSettings settings)
        {
            var validationResults = new ValidationResults();

            validationResults.AddAllResults(this.ValidateSettings(settings));
            validationResults.AddAllResults(base.OnCanStart(settings));

            return validationResults;
        }

        /// <summary>
        /// Validate if the service settings received are correct
        /// </summary>
        /// <param name="settings">The service settings for the service requested</param>
        /// <returns>ValidationResults</returns>
        private ValidationResults ValidateSettings(AvailableBandwidthMeasurementSettings settings)
        {
            var validationResults = new ValidationResults();

            if (!this.ValidContexts.Contains(this.GetContextId(settings)))
            {
                validationResults.AddResult(new ValidationResult(Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
            }

            if (settings.Duration.TotalSeconds == 0)
            {
                validationResults.AddResult(new ValidationResult(Resources.InvalidDuration, null, string.Empty, string.Empty, null));
            }

            return validationResults;
        }
    }
}
