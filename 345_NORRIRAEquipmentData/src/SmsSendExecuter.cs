/*
 * Runs one SMS send session on a connected device and builds its result. Start connects through
 * the base class and optionally overrides the SMS centre. It can also turn on delivery reports. It
 * subscribes OnLteMessage to the equipment monitor so that decoded data-channel messages pass
 * through a NAS transport filter into OnMessage. It then sends, and if a report was requested it
 * blocks on the session until the delivery callback calls Done or the timeout expires. OnMessage
 * stores a PDU text and its time stamp in instance fields, which Start copies into the
 * SmsSendSessionResult, while failures are mapped to SmsSendErrorType values and reported through
 * ReportErrorAndThrow.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Globalization;
    using System.Linq;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using mCore;
    using Domain = NORRIRA.Domain;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using Transformation = NORRIRA.Transformation.Shared;
    
    /// <summary>
    /// Service that allows sending short messages.
    /// </summary>
    [Serializable]
    public class SmsSendExecuter : SmsUmtsExecuter<SmsSendSettings, SmsSendSessionResult>, ISmsSendExecuter
    {
        /// <summary>
        /// Initializes a new instance of the SmsSendExecuter class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="mediator">The mediator.</param>
        /// <param name="smsWrapper">The sms wrapper.</param>
        /// <param name="atPortSupervisor">The atPortSupervisor.</param>
        /// <param name="manager">Message identification manager.</param>
        [CLSCompliant(false)]
        public SmsSendExecuter(
            Identity instanceIdentity,
            DataServiceMediator mediator,
            IMCoreSmsWrapper smsWrapper,
            Equipment.AT.IAtPortSupervisor atPortSupervisor,
            Domain.Decoder.IMessageIdentificationManager manager)
            : this(instanceIdentity, mediator, smsWrapper, atPortSupervisor, Int32.MaxValue, manager)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SmsSendExecuter class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="mediator">The mediator.</param>
        /// <param name="smsWrapper">The sms wrapper.</param>
        /// <param name="atPortSupervisor">The atPortSupervisor.</param>
        /// <param name="maxTextLength">Maximum number of character allowed in the message</param>
        /// <param name="manager">Message identification manager.</param>
        [CLSCompliant(false)]
        public SmsSendExecuter(
            Identity instanceIdentity,
            DataServiceMediator mediator,
            IMCoreSmsWrapper smsWrapper,
            Equipment.AT.IAtPortSupervisor atPortSupervisor,
            int maxTextLength,
            Domain.Decoder.IMessageIdentificationManager manager)
            : base(instanceIdentity, mediator, smsWrapper, atPortSupervisor, ServiceIdentity.SmsSend)
        {
            // These are the identities passed to EquipmentMonitor.Subscribe in Start; OnMessage
            // only has branches for Xoip and L3CdmaDataCpData.
            smsMessageIdentities = new List<MessageIdentity>
             {
                 MessageIdentity.Xoip,
                 MessageIdentity.L3CdmaDataCpData,
                 MessageIdentity.FTCHDataBurst
             };
            this.manager = manager;
            // With the shorter constructor this is Int32.MaxValue, so CanStart never adds a length
            // error in that case.
            this.maxTextLength = maxTextLength;
        }
        #region Public

        /// <summary>
        /// Start a new SmsSend service session.
        /// </summary>
        /// <returns>Session result object.</returns>
        public override SmsSendSessionResult Start(SessionContext<SmsSendSettings> sessionContext)
        {
            // When this returns null the whole send block is skipped, and Start goes straight to
            // building a result with a null send time stamp.
            IMCoreSmsWrapper smsWrapper = ConnectOrReportError(sessionContext);
            UtcTime sendTimeStamp = null;
            if (smsWrapper != null)
            {
                Action<IIdentifiable> onMessage = null;
                try
                {
                    // Starts as true so that a session without a delivery report, or one whose
                    // report has a positive status, passes the check after Wait; only the delivery
                    // callback sets it to false.
                    bool deliveryReport = true;
                    string reference = null;

                    // The override is written before GetSmsCentre reads the centre back, so the
                    // frame written at the end carries the value the wrapper holds after the
                    // override.
                    if (sessionContext.Settings.OverrideSmsCentre)
                    {
                        smsWrapper.SmsCentre = sessionContext.Settings.SmsCentre.Content;
                    }

                    // Reading the centre never aborts the send for a GeneralException; in that
                    // case the frame gets an empty centre.
                    string smsCentre = GetSmsCentre(smsWrapper);

                    // The flag is only ever set to true here; when no report is requested the
                    // wrapper keeps whatever setting it already had.
                    if (sessionContext.Settings.RequestDeliveryReport)
                    {
                        smsWrapper.EnableDeliveryReport = true;
                    }

                    // The lambda captures this session's context, so messages handed back by the
                    // filter are processed for this session.
                    onMessage = m => OnMessage(sessionContext, m);
                    // The filter is created before subscribing, because OnLteMessage calls
                    // filter.Transform as soon as the monitor delivers the first message.
                    filter = Transformation.NasFromEpsUplinkDownlinkNasTransportGenerationFilter.Create(manager, onMessage);

                    // A missing monitor or a failed subscription only skips the trace; the send
                    // still goes ahead, but OnMessage then receives nothing from this session.
                    if (EquipmentMonitor != null
                        && EquipmentMonitor.Subscribe(
                                ChannelCategory.Data,
                                smsMessageIdentities,
                                OnLteMessage))
                    {
                        Tracer.Write(
                            TraceCategory.CoreEquipment,
                            TraceEventType.Verbose,
                            Properties.Resources.XoipMonitorDataSubscriptionOK);
                    }

                    sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsSending));
                    // Taken just before Send, so the result records the send attempt time; it
                    // stays null if anything earlier in the try block throws.
                    sendTimeStamp = UtcTime.Now;
                    // The wrapper attaches the callback to the library's delivery report event
                    // before sending and returns the reference text, which the callback reads
                    // through the captured variable.
                    reference = smsWrapper.Send(
                        sessionContext.Settings.Message,
                        sessionContext.Settings.Receiver.Content,
                        (messageReference, status) =>
                    {
                        // Reports are ignored until a non-empty reference has been assigned from
                        // Send's return value.
                        if (!string.IsNullOrEmpty(reference))
                        {
                            char[] separator = { ',' };
                            // The reference can hold several comma-separated values, and only the
                            // last one is compared; for example "12,13" yields 13, which must
                            // equal the report's messageReference. Any exception thrown here, such
                            // as a non-numeric part, is swallowed by the wrapper's event handler.
                            if (Convert.ToInt32(reference.Split(separator).Last(), CultureInfo.InvariantCulture) ==
                                messageReference)
                            {
                                if (status)
                                {
                                    sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsDeliveryReportReceived));
                                }
                                else
                                {
                                    deliveryReport = false;
                                }

                                // Done is called for both positive and negative reports, releasing
                                // the Wait below; deliveryReport tells the two apart.
                                sessionContext.Done();
                            }
                        }
                    });

                    if (sessionContext.Settings.RequestDeliveryReport)
                    {
                        sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsWaitingForDeliveryReport));

                        // False from Wait means the timeout elapsed with no matching report,
                        // giving a Timeout error; a matching negative report gives SendSmsFailure
                        // instead.
                        if (!sessionContext.Wait(sessionContext.Settings.DeliveryReportTimeout))
                        {
                            ReportErrorAndThrow(
                                sessionContext,
                                new ErrorCause(
                                    SmsSendErrorCause.Create(SmsSendErrorType.Timeout),
                                    string.Empty));
                        }
                        else if (!deliveryReport)
                        {
                            ReportErrorAndThrow(
                                sessionContext,
                                new ErrorCause(
                                    SmsSendErrorCause.Create(SmsSendErrorType.SendSmsFailure),
                                    string.Empty));
                        }
                    }

                    // Reached when no report was requested, or after a matching positive report
                    // arrived in time.
                    sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsSent));

                    // The frame is written only when a callback is attached; it carries the
                    // message text and the centre read before sending.
                    if (WriteCallback != null)
                    {
                        WriteCallback(new SmsSendFrame(
                            sessionContext.Settings.Message,
                            new PhoneNumber(smsCentre)));
                    }
                }
                catch (SMSSendException sendFailure)
                {
                    // Failures raised by the SMS library during send map to SendSmsFailure,
                    // keeping the library's message as the error text.
                    ReportErrorAndThrow(
                        sessionContext,
                        new ErrorCause(
                            SmsSendErrorCause.Create(SmsSendErrorType.SendSmsFailure),
                            sendFailure.Message));
                }
                catch (GeneralException generalException)
                {
                    // GeneralException maps to EquipmentCommunicationFailure.
                    ReportErrorAndThrow(
                        sessionContext,
                        new ErrorCause(
                            SmsSendErrorCause.Create(SmsSendErrorType.EquipmentCommunicationFailure),
                            generalException.Message));
                }
                catch (OperationCanceledException)
                {
                    // Cancellation and ServiceExecutionException are rethrown unchanged. These
                    // catch clauses must stay above the general Exception clause, or those
                    // exceptions would be reported again as Unknown.
                    throw;
                }
                catch (ServiceExecutionException)
                {
                    throw;
                }
                catch (Exception unknownException)
                {
                    // The full exception goes to the trace, but only its message goes into the
                    // error cause.
                    Tracer.Write(TraceCategory.CoreEquipment, TraceEventType.Information, Properties.Resources.UnknownError, unknownException);
                    ReportErrorAndThrow(sessionContext, new ErrorCause(SmsSendErrorCause.Create(SmsSendErrorType.Unknown), unknownException.Message));
                }
                finally
                {
                    // Runs on every exit path, including rethrows, so OnLteMessage is detached
                    // before the device is disconnected.
                    if (EquipmentMonitor != null)
                    {
                        Tracer.Write(
                        TraceCategory.CoreEquipment,
                        TraceEventType.Verbose,
                        Properties.Resources.XoipMonitorDataUnsubscribe);

                        EquipmentMonitor.Unsubscribe(OnLteMessage);
                        if (filter != null)
                        {
                            filter.Dispose();
                        }

                        Tracer.Write(TraceCategory.CoreEquipment, TraceEventType.Verbose, "Message filter disposed.");
                    }

                    // Disconnecting comes last, after the subscription and filter are released.
                    DisconnectOrReportError(sessionContext, true);
                }
            }

            // Combines the settings with the PDU fields written by OnMessage and the send time
            // stamp taken before Send.
            return new SmsSendSessionResult(
                sessionContext.Settings.Receiver,
                sessionContext.Settings.Message,
                pduInformation,
                sendTimeStamp,
                pduTimeStamp);
        }

        /// <summary>
        /// Determines whether this instance can start the service.
        /// </summary>
        /// <param name="overrideSmsCentre">A value indicating whether interface follow the specified sms centre.</param>
        /// <param name="requestDeliveryReport">A value indicating whether the sender wants to request for delivery report.</param>
        /// <param name="smsMessage">SmsMessage.</param>
        /// <returns>
        /// An <see cref="ValidationResults"/> instance containing the outcome of validation.
        /// The returned result may be valid or invalid. This method never returns null.
        /// </returns>
        public virtual ValidationResults CanStart(bool overrideSmsCentre, bool requestDeliveryReport, string smsMessage)
        {
            // Base validation runs first. An empty or null message returns only its results, with
            // no length check.
            ValidationResults results = base.CanStart(null);

            if (string.IsNullOrEmpty(smsMessage))
            {
                return results;
            }

            // For example, with maxTextLength 160 a 161-character message adds an error on the
            // "Text" key, while 160 characters pass.
            if (smsMessage.Length > maxTextLength)
            {
                results.AddResult(new ValidationResult(
                string.Format(CultureInfo.CurrentCulture, Properties.Resources.SmsMaxMessageLength, maxTextLength),
                    this, "Text", null, null));
            }

            return results;
        }
        #endregion

        #region Private
        /// <summary>
        /// Maximum Text length
        /// </summary>
        private int maxTextLength;

        /// <summary>
        /// PDU information received.
        /// </summary>
        private string pduInformation;

        /// <summary>
        /// PDU time stamp received.
        /// </summary>
        private UtcTime pduTimeStamp;

        /// <summary>
        /// The sms receive message identities.
        /// </summary>
        private List<MessageIdentity> smsMessageIdentities;

        /// <summary>
        /// The NAS from EPS filter.
        /// </summary>
        private Transformation.NasFromEpsUplinkDownlinkNasTransportGenerationFilter filter;

        /// <summary>
        /// Message identification manager.
        /// </summary>
        private readonly Domain.Decoder.IMessageIdentificationManager manager;

        /// <summary>
        /// The service specific initialization.
        /// </summary>
        /// <param name="factory">Service executer factory.</param>
        /// <param name="services">List of available services.</param>
        public override void RegisterService(Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Makes this instance resolvable as ISmsSendExecuter and lists its ServiceIdentity,
            // which is SmsSend as given to the base constructor.
            factory.RegisterExecuter<ISmsSendExecuter>(this);
            services.Add(ServiceIdentity);
        }

        /// <summary>
        /// Reports the error.
        /// </summary>
        /// <typeparam name="TSetting">The type of the setting.</typeparam>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="error">The error.</param>
        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            // Routes every error reported by this executer into an SmsSendErrorFrame.
            ReportError<TSetting, SmsSendErrorFrame>(sessionContext, error);
        }

        /// <summary>
        /// Get the SMS centre in string
        /// </summary>
        /// <param name="smsWrapper">The SMS Wrapper</param>
        /// <returns>SMSC in string</returns>
        private static string GetSmsCentre(IMCoreSmsWrapper smsWrapper)
        {
            // Defaults to empty so that a GeneralException while reading the centre yields an
            // empty string; other exception types propagate to the caller.
            string smsCentre = string.Empty;
            try
            {
                smsCentre = smsWrapper.SmsCentre;
            }
            catch (GeneralException smsCentreException)
            {
                Tracer.Write(
                    TraceCategory.CoreEquipment,
                    TraceEventType.Warning,
                    Properties.Resources.SmsGettingSmsCentreFailed,
                    smsCentreException.Message);
            }

            return smsCentre;
        }

        /// <summary>
        /// Called when an LTE message is decoded.
        /// </summary>
        /// <param name="message">Message received from XOIP server.</param>
        private void OnLteMessage(Message message)
        {
            // Invoked by the equipment monitor for each subscribed message; the filter may then
            // call OnMessage through the onMessage delegate created in Start.
            filter.Transform(message);
        }

        /// <summary>
        /// Handles items produced by the filter: anything that is not a Message is ignored, and
        /// each accepted message overwrites the PDU fields set by any earlier one.
        /// </summary>
        private void OnMessage(SessionContext<SmsSendSettings> sessionContext, IIdentifiable identifiable)
        {
            var message = identifiable as Message;
            if (message != null)
            {
                Tracer.Write(TraceCategory.CoreEquipment, TraceEventType.Verbose, "uplinkSmsMessage: {0}", message);
                if (message.IsMessage(MessageIdentity.Xoip))
                {
                    Tracer.Write(TraceCategory.CoreEquipment, TraceEventType.Verbose, "In Xoip");
                    var xoip = message as CpData;
                    // The cast to CpData must succeed and decoding must report success; otherwise
                    // the message leaves the fields untouched.
                    if (xoip != null && xoip.TryDecodeMessage())
                    {
                        // Only uplink CpData is recorded, so the stored PDU is one sent from the
                        // device, not one received.
                        if (xoip.Direction == MessageDirection.Uplink)
                        {
                            pduInformation = xoip.Pdu;
                            pduTimeStamp = xoip.UtcTime;
                        }
                    }
                }
                else if (message.IsMessage(MessageIdentity.L3CdmaDataCpData))
                {
                    Tracer.Write(TraceCategory.CoreEquipment, TraceEventType.Verbose, "In CpData");
                    var ftch = message as FtchDataBurst;
                    // In this branch the message must cast to FtchDataBurst and decode
                    // successfully; its hex dump is stored without any direction check.
                    if (ftch != null && ftch.TryDecodeMessage())
                    {
                        pduInformation = ftch.SmsCdmaMmsIndicationHexDump;
                        pduTimeStamp = ftch.UtcTime;
                    }
                }
            }
        }
        #endregion

    }
}
