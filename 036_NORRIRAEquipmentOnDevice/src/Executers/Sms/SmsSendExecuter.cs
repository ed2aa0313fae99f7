/*
 * Sends one SMS through an on-device channel and waits for the device to confirm it.
 * SmsSendExecuter builds a new SmsSendExecuterSession for each Start call and disposes it
 * afterwards. The session first subscribes to channel data messages (CP data, FTCH data bursts,
 * TCP transmit requests) and to on-device log reports, then sends the send request and blocks on
 * events raised by the log handler. SendSms stores the device's send id, which OnLogMessage
 * matches against reports. OnMessage records the PDU and its timestamp for the result, which is
 * built only after every handler has been unsubscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceSms;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Decoder.Messages.Cdma;
using Trace = NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Services.Settings;
using System.Globalization;
using System.Threading;
using NORRIRA.Transformation.Shared;
using NORRIRA.Business;
using NORRIRA.Equipment.OnDevice.Executers;
using NORRIRA.Equipment.OnDevice.Messages.Sms.Requests;

namespace NORRIRA.Equipment.OnDevice.Executers.Sms
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Executer registered for the SMS send operation; it holds the message identification manager
    /// and passes it to each session it creates.
    /// </summary>
    [CLSCompliant(false)]
    public class SmsSendExecuter : BaseExecuter<SmsSendSettings, SmsSendSessionResult>, ISmsSendExecuter
    {
        private readonly IMessageIdentificationManager messageIdentificationManager;

        /// <summary>
        /// Unity resolves this constructor in CreateIfSupported with overrides keyed by parameter
        /// name, so renaming channel, validContexts or mediator breaks those overrides;
        /// messageIdentificationManager has no override and comes from the container.
        /// </summary>
        public SmsSendExecuter(IOnDeviceChannel channel, List<ushort> validContexts, IMessageIdentificationManager messageIdentificationManager, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            this.messageIdentificationManager = messageIdentificationManager;
            Tracer.Write(TraceCategory.Decoder, TraceEventType.Verbose, "SmsSendExecuter Created");
        }

        public override SmsSendSessionResult Start(SessionContext<SmsSendSettings> sessionContext)
        {
            // The context id is chosen from the settings through GetContextId, and the using block
            // disposes the session whether Start returns or throws.
            using (var session = new SmsSendExecuterSession(sessionContext, Channel, this.GetContextId(sessionContext.Settings), this.messageIdentificationManager))
            {
                return session.Start();
            }
        }

        /// <summary>
        /// Registers an SMS executer only when the channel descriptor is a
        /// BaseOnDeviceChannelDescriptor that reports the Sms service with the SmsSend operation;
        /// otherwise the services and executers lists are left unchanged.
        /// </summary>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor == null)
                return;

            if (descriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Sms, (ushort) NORRIRA.Equipment.OnDevice.Messages.Sms.Enums.OperationIdSms.SmsSend))
            {
                // validContexts is limited to the contexts the descriptor lists for that same
                // service and operation pair.
                var executer = factory.CreateAndRegisterExecuter<ISmsSendExecuter>(container => container.Resolve<SmsSendExecuter>(
                                                                        new ParameterOverrides {
                                                                            { "channel", channel },
                                                                            { "validContexts", descriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Sms, (ushort) NORRIRA.Equipment.OnDevice.Messages.Sms.Enums.OperationIdSms.SmsSend).ToList() },    
                                                                            { "mediator",  mediator}}));
                services.Add(ServiceIdentity.Sms);
                // The cast throws InvalidCastException if the registered executer does not
                // implement IDisposable.
                executers.Add((IDisposable)executer);
            }
        }

    }

    /// <summary>
    /// Runs one SMS send and owns the subscriptions, wait handles and captured values for that
    /// send.
    /// </summary>
    [CLSCompliant(false)]
    public class SmsSendExecuterSession : BaseExecuterSession<SmsSendSettings, SmsSendSessionResult>
    {
        private string pduInformation;
        private UtcTime pduTimeStamp;
        private UtcTime sendTimeStamp;
        /// <summary>
        /// The id returned in the send response; OnLogMessage uses it to pick out the send and
        /// delivery reports that belong to this session.
        /// </summary>
        private long sendId;

        /// <summary>
        /// Message identities routed through the NAS filter on the CpData channel category;
        /// OnMessage only extracts a PDU from CpData and FtchDataBurst.
        /// </summary>
        private readonly List<MessageIdentity> smsMessageIdentities = new List<MessageIdentity>() { MessageIdentity.CpData, MessageIdentity.FtchDataBurst, MessageIdentity.OnDeviceIpv4TcpTransmitRequest };
        private readonly List<MessageIdentity> onDeviceLogMessageIdentities = new List<MessageIdentity>() { MessageIdentity.OnDeviceSmsSendReport, MessageIdentity.OnDeviceSmsDeliveryReport };

        private NasFromEpsUplinkDownlinkNasTransportGenerationFilter filter;
        private readonly IMessageIdentificationManager manager;
        /// <summary>
        /// Auto-reset events: each Set releases a single wait in Start and then resets, so a report
        /// that arrives before the wait is still remembered.
        /// </summary>
        private readonly AutoResetEvent smsReceived = new AutoResetEvent(false);
        private readonly AutoResetEvent deliveryReportReceived = new AutoResetEvent(false);
        private TimeSpan commandTimeout;
        private TimeSpan sendTimeout;

        internal SmsSendExecuterSession(ISessionContext<SmsSendSettings> sessionContext, IOnDeviceChannel channel, ushort contextId, IMessageIdentificationManager manager)
            : base(sessionContext, channel, contextId)
        {
            this.manager = manager;
            // Default timeouts: 10 seconds for the command round trip in SendSms and 60 seconds
            // for the device's send report.
            this.CommandTimeout = TimeSpan.FromSeconds(10);
            this.SendTimeout = TimeSpan.FromSeconds(60);

            Tracer.Write(
                Resources.OnDeviceSmsSessionCreatedAndContextIdSet,
                sessionContext.SessionIdentity,
                ContextId);
        }

        internal override SmsSendSessionResult Start()
        {
            Action<IIdentifiable> propagateCpData = m => OnMessage(SessionContext, m);
		    // This lambda reads the filter field when it runs, so the filter must be created
		    // before the subscription below can deliver messages.
		    Action<IIdentifiable> forwardNasData = m => filter.Transform(m);

			filter = NasFromEpsUplinkDownlinkNasTransportGenerationFilter.Create(this.manager, propagateCpData);
			// Subscriptions are made before SendSms so that the outgoing PDU and the send report
			// cannot arrive unobserved.
			Channel.EquipmentMonitor.Subscribe(
                        ChannelCategory.CpData,
                        smsMessageIdentities,
                        forwardNasData);

            Channel.EquipmentMonitor.Subscribe(
                ChannelCategory.OnDeviceLog,
                onDeviceLogMessageIdentities,
                OnLogMessage);

            try
            {
                this.SendSms();
                // smsReceived is set only by a successful OnDeviceSmsSendReport whose Id matches
                // sendId; with the default, no such report within 60 seconds leads to a Timeout
                // error.
                if (SessionContext.WaitAny(new WaitHandle[] { this.smsReceived }, this.SendTimeout) == WaitHandle.WaitTimeout)
                {
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Timeout, Resources.SendSmsSendTimeOut));
                }

                // When no delivery report was requested, the session completes as soon as the send
                // report arrives.
                if (SessionContext.Settings.RequestDeliveryReport)
                {
                    SessionContext.ReportProgress(new ProgressReport(Resources.SendSmsWaitingForDeliveryReport));

                    if (SessionContext.WaitAny(new WaitHandle[] { this.deliveryReportReceived },
                                               SessionContext.Settings.DeliveryReportTimeout) == WaitHandle.WaitTimeout)
                    {
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Timeout, Resources.SendSmsDeliveryReportTimeout));
                    }
                }
            }
            finally
            {
		        // Unsubscribing in finally removes the handlers even when a wait times out or an
		        // error is thrown; OnLogMessage as a method group forms a delegate equal to the
		        // one subscribed because target and method match.
		        Channel.EquipmentMonitor.Unsubscribe(forwardNasData);
                Channel.EquipmentMonitor.Unsubscribe(propagateCpData);
                Channel.EquipmentMonitor.Unsubscribe(OnLogMessage);
			}

            // pduInformation and pduTimeStamp keep their default values if OnMessage never saw a
            // matching outgoing PDU.
            return new SmsSendSessionResult(SessionContext.Settings.Receiver, SessionContext.Settings.Message, this.pduInformation, this.sendTimeStamp, this.pduTimeStamp);
        }

        internal TimeSpan CommandTimeout
        {
            get { return this.commandTimeout; }
            set { this.commandTimeout = value; }
        }

        internal TimeSpan SendTimeout
        {
            get { return this.sendTimeout; }
            set { this.sendTimeout = value; }
        }

        private void SendSms()
        {
            // Checks for cancellation or an earlier failure before anything is sent to the device.
            SessionContext.ThrowIfCancelledOrFailed();

            SessionContext.ReportProgress(new ProgressReport(Resources.SendSmsStarting));

            // Send Sms
            string smsCenter = SessionContext.Settings.OverrideSmsCentre ? SessionContext.Settings.SmsCentre.ToString() : string.Empty;

            // The response is cast with as, so both a missing response and a response that is not
            // a DecodedMessage produce null.
            var response = this.SendCommandReceiveResponse(
                new SmsSendRequest(
                    ContextId,
                    SessionContext.Settings.Receiver.ToString(),
                    smsCenter,
                    SessionContext.Settings.Message,
                    SessionContext.Settings.RequestDeliveryReport),
                CommandTimeout) as DecodedMessage;

            // The send timestamp is taken after the response, so it marks when the device answered
            // rather than when the request left.
            this.sendTimeStamp = UtcTime.Now;

            if (response == null)
            {
                SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Failed.ShortDescription()));
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Failure, Resources.SendCommandFailedGettingResponse));
            }

            // A failure response carries an optional reason string that becomes the error text,
            // with the response identity attached.
            if (response.IsMessage(MessageIdentity.OnDeviceSmsSendResponseFailure))
            {
                SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Failed.ShortDescription()));
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SendSmsSendResponseFailure, ((OnDeviceSmsSendResponseFailure)response).OptionalReason.utf8String.String, response.IdentityValue));
            }

            // Every response other than the failure message is treated here as a success and cast
            // to read its Id.
            this.sendId = ((OnDeviceSmsSendResponseSuccess)response).Id;
        }

        /// <summary>
        /// Runs for each message that the NAS filter passes on and keeps the PDU and UTC time of
        /// the most recent qualifying message, so a later match overwrites an earlier one.
        /// </summary>
        private void OnMessage(ISessionContext<SmsSendSettings> sessionContext, IIdentifiable identifiable)
        {
            var message = identifiable as Message;

            if (message == null)
                return;

            Tuple<string, UtcTime> result = null;

            Tracer.Write(TraceEventType.Verbose, "received message {0} ", message);

            if (message.IsMessage(MessageIdentity.CpData))
            {
                Tracer.Write(TraceCategory.Message, TraceEventType.Verbose, "It's a CPDATA  !!!!! ");

                var cpData = message as CpData;

                // Only outgoing CP data counts as the sent SMS, so incoming CP data on the same
                // channel is ignored.
                if (cpData != null && cpData.TryDecodeMessage() && cpData.Direction == MessageDirection.Outgoing)
                {
                    result = Tuple.Create<string, UtcTime>(cpData.Pdu, cpData.UtcTime);
                }
            }
            else if (message.IsMessage(MessageIdentity.FtchDataBurst))
            {
                Tracer.Write(TraceCategory.Message, TraceEventType.Verbose, "It's a FtchDataBurst !!!!! ");
				var ftchDataBurst = message as FtchDataBurst;

                // FTCH data bursts are accepted in any direction and supply their hex dump in
                // place of a PDU.
                if (ftchDataBurst != null && ftchDataBurst.TryDecodeMessage())
                {
                    result = Tuple.Create<string, UtcTime>(ftchDataBurst.SmsCdmaMmsIndicationHexDump, ftchDataBurst.UtcTime);
                }
            }

            if (result != null)
            {
                sessionContext.ReportProgress(new ProgressReport(Resources.SendSmsSent));
                this.pduInformation = result.Item1;
                this.pduTimeStamp = result.Item2;
            }
        }

        /// <summary>
        /// Handles device log reports; reports for other sends fall through to break and change
        /// nothing.
        /// </summary>
        private void OnLogMessage(Message message)
        {
            // Once the session is cancelled or failed, each further report only calls Done and is
            // otherwise dropped.
            if (SessionContext.IsCancelledOrFailed)
            {
                Tracer.Write(TraceCategory.General, TraceEventType.Verbose, "Session cancelled or failed");
                SessionContext.Done();
                return;
            }

            switch (message.Identity)
            {
                case MessageIdentity.OnDeviceSmsSendReport:
                {
                    var response = message as OnDeviceSmsSendReport;
                    if (response == null)
                        return;

                    // Reports that fail to decode are ignored without an error, so the wait in
                    // Start can still time out.
                    if (response.TryDecodeMessage() == false)
                        return;

                    if (response.Id == this.sendId)
                    {
                        // Any result code other than Success is reported as a send failure that
                        // includes the code, and that error ends handling of this report.
                        if (response.SendResult != SmsSendResultCode.Success)
                        {
                            SessionContext.ReportProgress(new ProgressReport(Resources.SendSmsFailed));
                            SessionContext.ReportErrorAndThrow(
                                new ErrorCause(ErrorCauseIdentity.SendSmsSendResponseFailure,
                                string.Format(CultureInfo.InvariantCulture,
                                "Failure when sending SMS {0}",
                                response.SendResult),
                                response.IdentityValue));
                        }

                        SessionContext.ReportProgress(new ProgressReport(Resources.SendSmsSent));
                        this.smsReceived.Set();
                        return;
                    }
                }
                break;

                case MessageIdentity.OnDeviceSmsDeliveryReport:
                {
                    var response = message as OnDeviceSmsDeliveryReport;
                    if (response == null)
                        return;

                    if (response.TryDecodeMessage() == false)
                        return;

                    // A matching delivery report releases the optional second wait in Start; its
                    // contents are not checked.
                    if (response.Id == this.sendId)
                    {
                        SessionContext.ReportProgress(new ProgressReport(Resources.SendSmsDeliveryReportReceived));
                        this.deliveryReportReceived.Set();
                        return;
                    }
                }
                break;

                default:
                {
                    Trace.Tracer.Write(Trace.TraceCategory.Executer, Trace.TraceEventType.Verbose, "Logmessage received: " + (message.Identity) + ", not processed...");
                }
                break;
            }
        }
    }
}
