/*
 * Starts IP recording on a device for one session and marks the device as sniffing.
 * CreateIfSupported registers the executer with the factory only when the channel descriptor
 * offers the IPSniff configuration, start and stop operations. Start builds a short-lived session
 * that sends the configuration request, then the start request, then waits two seconds. Only after
 * both replies check out does it call IPSniffingHelper.StartIpSniffing for the device identity.
 * The stop executer's OnCanStart reads that same helper state, so a start that throws never marks
 * the device.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.IP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.OnDevice.Messages.IPRecording.Requests;
    using NORRIRA.Equipment.OnDevice.Properties;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.DataModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Executer for the start-sniffing service; its valid contexts are the ones the descriptor
    /// lists for the SetIPRecordingConfiguration operation.
    /// </summary>
    [CLSCompliant(false)]
    public class StartIPSniffingExecuter : BaseExecuter<StartIPSniffingSettings, SessionResult>, IStartIPSniffingExecuter
    {
        /// <summary>
        /// Each call gets its own session, with the context id taken from the settings. The using
        /// block disposes the session, which writes its trace line, whether Start returns or
        /// throws.
        /// </summary>
        public override SessionResult Start(SessionContext<StartIPSniffingSettings> sessionContext)
        {
            using (var executerSession = new StartIPSniffingExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
            {
                return executerSession.Start();
            }
        }

        public override string ExecuterLabel
        {
            get
            {
                return Labels.StartIPSniffConfiguration;
            }
        }

        /// <summary>
        /// Registration needs all three operations. If the descriptor is not a
        /// BaseOnDeviceChannelDescriptor, or any of SetIPRecordingConfiguration, IPRecordingStart
        /// and IPRecordingStop is missing for the IPSniff service, nothing is added to the factory,
        /// the services list or the executers list.
        /// </summary>
        internal static void CreateIfSupported(
            IOnDeviceChannel channel, 
            IServiceFactory factory, 
            List<ServiceIdentity> services, 
            List<IDisposable> executers, 
            OdmServiceMediator mediator)
        {
            var onDevieChannelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (onDevieChannelDescriptor != null)
            {
                if (onDevieChannelDescriptor.HasOperation((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.SetIPRecordingConfiguration))
                { 
                    if (onDevieChannelDescriptor.HasOperation((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.IPRecordingStart) && 
                        onDevieChannelDescriptor.HasOperation((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.IPRecordingStop))
                    {
                        var executer = new StartIPSniffingExecuter(channel, onDevieChannelDescriptor.Contexts((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.SetIPRecordingConfiguration).ToList(), mediator);

                        factory.RegisterExecuter<IStartIPSniffingExecuter>(executer);
                        services.Add(ServiceIdentity.StartIPSniffing);

                        // The executer also goes into the caller's list of disposables, so whoever
                        // owns that list disposes it.
                        executers.Add(executer);
                    }
                }
            }
        }

        protected StartIPSniffingExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, Logging.StartIPSniffingExecuterStarted);
        }

        /// <summary>
        /// Adds no checks of its own, so the result holds only what the base validation reports.
        /// The stop executer, by contrast, also requires an active sniff.
        /// </summary>
        protected override ValidationResults OnCanStart(StartIPSniffingSettings settings)
        {
            var validationResult = new ValidationResults();

            validationResult.AddAllResults(base.OnCanStart(settings));

            return validationResult;
        }
    }

    internal partial class StartIPSniffingExecuterSession : BaseExecuterSession<StartIPSniffingSettings, SessionResult>
    {
        // It stood nowhere: written from its caller, as the stop IP sniffing session is made.
        internal StartIPSniffingExecuterSession(SessionContext<StartIPSniffingSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
        }

        internal override SessionResult Start()
        {
            // The abort handler is registered before any request is sent. An abort while
            // configuring, starting or during the two-second wait therefore sends a stop request
            // for this context to the device.
            this.SessionContext.RegisterAbortHandler(() => this.SendAndReceive(new StopIPRecordingRequest(this.ContextId)));

            try
            {
                this.StartIpRecording();
            }
            catch
            {
                throw;
            }

            // Reached only when StartIpRecording returned without throwing, so the device is
            // marked as sniffing only after it accepted both the configuration and the start.
            IPSniffingHelper.StartIpSniffing(this.Channel.EquipmentDescriptor.DeviceIdentity);

            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(Logging.StartIPSniffingExecuterSessionDisposed, this.SessionContext.SessionIdentity, this.ContextId);
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// The device is configured before recording starts, and the two-second wait follows the
        /// start request before Start returns.
        /// </summary>
        private void StartIpRecording()
        {
            this.SetIPRecordingConfiguration();
            this.SendStartIpRecording();
            this.SessionContext.Wait(TimeSpan.FromSeconds(2));
        }

        private void SetIPRecordingConfiguration()
        {
            // A reply that is null, or is not a DecodedMessage, is reported below as an invalid
            // response.
            var response = this.SendAndReceive(new SetIPRecordingConfigurationRequest(this.ContextId, this.SessionContext.Settings)) as DecodedMessage;
            if (response == null)
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.IOError, Resources.InvalidResponse));
                return;
            }

            // There are three outcomes. A decoded SetIPRecordingConfigurationResponse succeeds. A
            // decoded reply of any other identity is reported as a failure carrying that identity
            // value. A reply that cannot be decoded is reported as invalid.
            if (response.TryDecodeMessage())
            {
                if (response.IsMessage(MessageIdentity.SetIPRecordingConfigurationResponse))
                {
                    return;
                }

                this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.IOError, Resources.FailureResponse, response.IdentityValue));
                return;
            }

            this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.IOError, Resources.InvalidResponse));
        }

        private void SendStartIpRecording()
        {
            // The expected reply to the start request is UploadIPResultResponse. A decoded reply
            // of any other identity is reported as a failure with its identity value, while a null
            // or undecodable reply is reported as invalid.
            var response = this.SendAndReceive(new StartIPRecordingRequest(this.ContextId)) as DecodedMessage;
            if (response != null && response.TryDecodeMessage())
            {
                if (!response.IsMessage(MessageIdentity.UploadIPResultResponse))
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.IOError, Resources.FailureResponse, response.IdentityValue));
                }

                return;
            }

            this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.IOError, Resources.InvalidResponse));
        }
    }
}
