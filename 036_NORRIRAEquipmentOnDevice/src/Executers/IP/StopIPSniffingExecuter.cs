/*
 * Stops IP recording on a device and clears the sniffing mark that the start executer sets.
 * CreateIfSupported registers the executer under the same three-operation condition as the start
 * executer, and OnCanStart refuses to run unless IPSniffingHelper reports the device as sniffing.
 * The session waits three seconds, sends the stop request and checks the reply. It clears the
 * sniffing mark in a finally block, so the mark is cleared even when the device's reply is missing
 * or wrong.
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
    /// Executer for the stop-sniffing service; its valid contexts are the ones the descriptor lists
    /// for the IPRecordingStart operation.
    /// </summary>
    [CLSCompliant(false)]
    public class StopIPSniffingExecuter : BaseExecuter<StopIPSniffingSettings, SessionResult>, IStopIPSniffingExecuter
    {
        /// <summary>
        /// As with the start executer, there is one session per call, disposed when Start returns
        /// or throws.
        /// </summary>
        public override SessionResult Start(SessionContext<StopIPSniffingSettings> sessionContext)
        {
            using (var executerSession = new StopIPSniffingExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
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

        internal static void CreateIfSupported(
            IOnDeviceChannel channel,
            IServiceFactory factory,
            List<ServiceIdentity> services,
            List<IDisposable> executers,
            OdmServiceMediator mediator)
        {
            var onDevieChannelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            // The null check comes first in the &&, so HasOperation is never called after a failed
            // cast. Together with the inner condition, all three IPSniff operations must be
            // present before anything is registered.
            if ((onDevieChannelDescriptor != null) && onDevieChannelDescriptor.HasOperation((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.SetIPRecordingConfiguration))
            {
                if (onDevieChannelDescriptor.HasOperation((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.IPRecordingStart) &&
                    onDevieChannelDescriptor.HasOperation((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.IPRecordingStop))
                {
                    var executer = new StopIPSniffingExecuter(channel, onDevieChannelDescriptor.Contexts((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.IPSniff, (ushort)NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.IPRecordingStart).ToList(), mediator);

                    factory.RegisterExecuter<IStopIPSniffingExecuter>(executer);
                    services.Add(ServiceIdentity.StopIPSniffing);

                    executers.Add(executer);
                }
            }
        }

        protected StopIPSniffingExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, Logging.StopIPSniffingExecuterStarted);
        }

        /// <summary>
        /// Adds the IPSnifferNotRunning result when the helper has no sniffing mark for this
        /// device, for example before any successful start or after a previous stop. Base
        /// validation results are added in every case.
        /// </summary>
        protected override ValidationResults OnCanStart(StopIPSniffingSettings settings)
        {
            var validationResult = new ValidationResults();

            if (!IPSniffingHelper.IsSniffing(this.Channel.EquipmentDescriptor.DeviceIdentity))
            {
                validationResult.AddResult(new ValidationResult(Resources.IPSnifferNotRunning, this, string.Empty, null, null));
            }

            validationResult.AddAllResults(base.OnCanStart(settings));

            return validationResult;
        }
    }

    [CLSCompliant(false)]
    public class StopIPSniffingExecuterSession : BaseExecuterSession<StopIPSniffingSettings, SessionResult>
    {
        /// <summary>
        /// Public, unlike the start session, and on construction writes its started trace line with
        /// the session identity and context id.
        /// </summary>
        public StopIPSniffingExecuterSession(
            SessionContext<StopIPSniffingSettings> sessionContext,
            IOnDeviceChannel channel,
            ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(Logging.StopIPSniffingExecuterSessionStarted, this.SessionContext.SessionIdentity, this.ContextId);
        }

        internal override SessionResult Start()
        {
            try
            {
                this.StopIpRecording();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs whether StopIpRecording succeeds or throws. After any stop attempt the
                // device is no longer marked as sniffing, so a second stop fails validation.
                IPSniffingHelper.StopIpSniffing(this.Channel.EquipmentDescriptor.DeviceIdentity);
            }

            return new SessionResult();
        }

        private void StopIpRecording()
        {
            // The three-second wait comes before the stop request, not after it.
            this.SessionContext.Wait(TimeSpan.FromSeconds(3));

            // A decoded StopIPRecordingResponse ends the method normally. A decoded reply of
            // another identity is reported as a failure with its identity value. A null,
            // non-DecodedMessage or undecodable reply falls through to the invalid-response report
            // below.
            var response = this.SendAndReceive(new StopIPRecordingRequest(this.ContextId)) as DecodedMessage;
            if (response != null)
            {
                if (response.TryDecodeMessage())
                {
                    if (!response.IsMessage(MessageIdentity.StopIPRecordingResponse))
                    {
                        this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.IOError, Resources.FailureResponse, response.IdentityValue));
                    }

                    return;
                }
            }

            this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.IOError, Resources.InvalidResponse));
        }
    }
}
