/*
 * Receives an SMS for one session on a UMTS mobile, or clears the message storage, depending on
 * the session's SearchMessagesMode. Immediate mode reads the SM and then the ME storage through
 * the inbox and keeps the first message whose text passes Settings.Match. ClearInbox mode deletes
 * every message in both storages. Any other mode uses the M.Core SMS wrapper: it can first search
 * stored messages, and otherwise it waits for an incoming-message notification. Each path writes
 * its findings into the Message, SmsCentreTimestamp, deletedMessagesCount and SmsNotification
 * members, which Start then packs into the SmsReceiveSessionResult.
 */
using System;
using NORRIRA.Business;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.AT.Messaging;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Represents the functionality required to receive incoming SMS messages on a UMTS mobile.
    /// </summary>
    [Serializable]
    public class SmsReceiveExecuter : SmsUmtsExecuter<SmsReceiveSettings, SmsReceiveSessionResult>, ISmsReceiveExecuter
    {
        #region Fields
        /// <summary>
        /// Holds the number of messages removed. ClearInbox mode assigns the total to it, and the
        /// other paths add one for each matched message they delete.
        /// </summary>
        private int deletedMessagesCount;
        /// <summary>
        /// The inbox serves the Immediate and ClearInbox paths: setting Memory selects a storage,
        /// Sync loads it, and AllMessages lists what was loaded.
        /// </summary>
        private readonly IInbox inbox;
        /// <summary>
        /// This field is used only for MC1.5
        /// </summary>
        private bool smsMatch;
        /// <summary>
        /// Backing store for SmsCentreTimestamp.
        /// </summary>
        private UtcTime receivedTimestamp;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SmsReceiveExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The identity that is uniquely associated with this executer instance.</param>
        /// <param name="mediator">The data service mediator.</param>
        /// <param name="smsWrapper">The SMS wrapper.</param>
        /// <param name="atPortSupervisor">The AT port supervisor.</param>
        /// <param name="inbox">The inbox</param>
        [CLSCompliant(false)]
        public SmsReceiveExecuter(Identity instanceIdentity, DataServiceMediator mediator, IMCoreSmsWrapper smsWrapper, IAtPortSupervisor atPortSupervisor,IInbox inbox)
            : base(instanceIdentity, mediator, smsWrapper, atPortSupervisor, ServiceIdentity.SmsReceive)
        {
            // The inbox stays with this class; it is not passed to the base constructor.
            this.inbox = inbox;
        }
        #endregion 

        #region ISmsReceiveExecuter members
        /// <summary>
        /// Starts the receive SMS execution with the operating context.
        /// </summary>
        /// <param name="sessionContext">The operating context.</param>
        /// <returns>
        /// The result of the operation
        /// Note: Instantiate <see cref="System.TimeoutException"/> if the service times out.
        /// </returns>
        public override SmsReceiveSessionResult Start(SessionContext<SmsReceiveSettings> sessionContext)
        {
            // Clears the previous session's message, timestamp and match flag before the mode is
            // chosen, so a session that finds nothing does not return old values.
            Message = string.Empty;
            SmsCentreTimestamp = UtcTime.MinValue;
            smsMatch = false;
            Trace(TraceEventType.Information, "sessionContext.Settings.SearchMessagesMode:{0}", sessionContext.Settings.SearchMessagesMode);
            switch (sessionContext.Settings.SearchMessagesMode)
            {
                case SmsReceiveMode.Immediate:
                    {
                        // A fresh notification is created only in this mode. ReadSmsFromMobile
                        // adds the matched PDU and a time to it, while the other modes return
                        // whatever SmsNotification already holds.
                        SmsNotification = new NORRIRA.Services.Notification();
                        ReadSmsFromMobile(sessionContext);
                        // Reached when neither storage held a matching message, or when a match
                        // was found in neither before the loop ended; the session then fails with
                        // ReceiveSmsFailure.
                        if (!smsMatch)
                        {
                            ReportErrorAndThrow(sessionContext, new ErrorCause(SmsReceiveErrorCause.Create(SmsReceiveErrorType.ReceiveSmsFailure), Properties.Resources.FailedToFoundExpectedSms));
                        }
                        break;
                    }

                case SmsReceiveMode.ClearInbox:
                    {
                        // Sums the counts that each storage held before deletion, ME first and
                        // then SM. For example, 3 messages in ME and 2 in SM give 5, whether or
                        // not every single delete succeeded.
                        deletedMessagesCount = ClearInbox(MessageStore.ME, sessionContext) + ClearInbox(MessageStore.SM, sessionContext);
                        break;
                    }
                default:
                    {
                        // Covers FindExistingWaiting and every other mode that is not handled
                        // above.
                        ReadSmsWithMCore(sessionContext, sessionContext.Settings.SearchMessagesMode);
                        break;
                    }
            }
            return new SmsReceiveSessionResult(SmsCentreTimestamp, Message, deletedMessagesCount, SmsNotification);
        }

        /// <summary>
        /// Gets the message text.
        /// </summary>
        public string Message { get; protected set; }

        /// <summary>
        /// Gets the ESMR timestamp of the Service Centre.
        /// This is always in UTC.
        /// </summary>
        public UtcTime SmsCentreTimestamp {
            get
            {
                return receivedTimestamp;
            }
            protected set
            {
                receivedTimestamp = value;
            }
        }
        /// <summary>
        /// Gets a value indicating the maximum number of concurrent sessions that are allowed by this service executer. 
        /// </summary>
        public override int MaxConcurrentSessions
        {
            // Only one session may run at a time, because each session's state is kept in this
            // instance's fields.
            get { return 1; }
        }
        #endregion

        #region IServiceExecuterFactory members
        /// <summary>
        /// Registers the service.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services list.</param>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registers this same instance as the ISmsReceiveExecuter, and adds its service
            // identity to the caller's list.
            factory.RegisterExecuter<ISmsReceiveExecuter>(this);
            services.Add(ServiceIdentity);
        }
        #endregion

        #region Protected members
        /// <summary>
        /// Gets or sets the SMS delivery notification collected so far.
        /// </summary>
        /// <value>The SMS notification.</value>
        protected NORRIRA.Services.Notification SmsNotification { get; set; }

        /// <summary>
        /// Reports the error.
        /// </summary>
        /// <param name="sessionContext">The running process context.</param>
        /// <param name="error">The error.</param>
        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            // Errors from this executer are reported as SmsReceiveErrorFrame frames.
            ReportError<TSetting, SmsReceiveErrorFrame>(sessionContext, error);
        }

        /// <summary>
        /// Waits for the sms.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void WaitForSms(SessionContext<SmsReceiveSettings> sessionContext, ref IMCoreSmsWrapper smsWrapper, Predicate<string> matchMethod)
        {
            // The wrapper is passed by ref so that a connection opened here is also seen by the
            // caller, whose finally block disconnects it.
            if (smsWrapper == null)
            {
                smsWrapper = ConnectOrReportError(sessionContext);
            }
            // If connecting failed, the method returns without waiting and without throwing.
            if (smsWrapper != null)
            {
                try
                {
                    // The callback ignores any message whose text fails matchMethod. On a match it
                    // records the text and timestamp, sends an SmsReceiveFrame through
                    // WriteCallback when one is set, and calls Done to release the session's Wait.
                    smsWrapper.EnableMessageNotification((message, smsCentreTimeStamp, minutesFromUtc)
                                                  =>
                                                    {
                                                        if (matchMethod(message))
                                                        {
                                                            Message = message;
                                                            // Integer division truncates toward zero. For
                                                            // example, 330 minutes gives 5 hours and the id
                                                            // "UTC+5", and -90 gives -1 and "UTC-1". The minus
                                                            // sign comes from the number itself, and 0 gives
                                                            // "UTC0".
                                                            var hoursFromUtc = minutesFromUtc / 60;
                                                            var timeZoneId = string.Format(CultureInfo.InvariantCulture, "UTC{0}{1}", minutesFromUtc > 0 ? "+" : string.Empty, hoursFromUtc);
                                                            // The custom zone uses the same truncated hour
                                                            // offset for its id, its display name and its
                                                            // standard name.
                                                            SmsCentreTimestamp = new UtcTime(smsCentreTimeStamp.ToUniversalTime(), TimeZoneInfo.CreateCustomTimeZone(timeZoneId, TimeSpan.FromHours(hoursFromUtc), timeZoneId, timeZoneId));
                                                            if (WriteCallback != null)
                                                            {
                                                                WriteCallback(new SmsReceiveFrame(message, SmsCentreTimestamp));
                                                            }
                                                            sessionContext.Done();
                                                        }
                                                    });
                    Trace(TraceEventType.Information, "Listening for matching SMS...");
                    // The thread waits on the session context here; the matching callback's Done
                    // call is what ends the wait.
                    sessionContext.Wait();
                }
                catch (mCore.GeneralException exception)
                {
                    // Failures raised by the M.Core library are reported as an equipment
                    // communication failure.
                    ReportErrorAndThrow(sessionContext, new ErrorCause(SmsReceiveErrorCause.Create(SmsReceiveErrorType.EquipmentCommunicationFailure), exception.Message));
                }
                catch (OperationCanceledException)
                {
                    Trace(TraceEventType.Information, "Session was cancelled by the user while SMS receiving was under way.");
                    // Cancellation is rethrown unchanged instead of being reported as an error.
                    // This catch must stay ahead of the general Exception catch.
                    throw;
                }
                catch (Exception exception)
                {
                    // Any other failure is logged and reported with the Unknown error type.
                    Trace(TraceEventType.Warning, "Failed to receive the expected SMS: {0}", exception);
                    ReportErrorAndThrow(sessionContext, new ErrorCause(SmsReceiveErrorCause.Create(SmsReceiveErrorType.Unknown), exception.Message));
                }
            }
        }

        /// <summary>
        /// Traces the specified severity.
        /// </summary>
        /// <param name="severity">The severity.</param>
        /// <param name="format">The format.</param>
        /// <param name="arguments">The arguments.</param>
        protected override void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            // Each trace line is prefixed with the AT port name in brackets, so the output of
            // different ports can be told apart.
            Tracer.Write(TraceCategory.SmsReceive, severity, "[" + (string)(Term)AtPortSupervisor.AtPortName + "] " + format, arguments);
        }
        #endregion

        #region Private members
        /// <summary>
        /// Read Sms From mobile.only for MC1.5 Ubx
        /// </summary>
        /// <param name="sessionContext"></param>
        private void ReadSmsFromMobile(SessionContext<SmsReceiveSettings> sessionContext)
        {
            // SM is searched before ME, and the first match in either storage ends the search.
            var storages = new[] { MessageStore.SM, MessageStore.ME };
            foreach (var item in storages)
            {
                var ms = item;
                Trace(TraceEventType.Information, "MessageStore:{0}", ms);

                // The 20-second command timeout is applied again before each storage is read.
                inbox.CommandTimeout = TimeSpan.FromSeconds(20);

                inbox.Memory = ms;
                // Cancellation is checked before each storage. This check sits outside the try, so
                // it propagates and is not turned into a ServiceExecutionFailure.
                if (sessionContext.IsCancelledOrFailed)
                {
                    Trace(TraceEventType.Information, "SMS receive session is cancelled or failed, clearing inbox is terminated.");
                    sessionContext.ThrowIfCancelledOrFailed();
                }
                try
                {
                    inbox.Sync();
                    foreach (var msg in inbox.AllMessages)
                    {
                        var message = new DecodedSMSMessage(msg);
                        // The match is made against the decoded text, not the raw PDU.
                        if (sessionContext.Settings.Match(message.TextMessage))
                        {
                            Trace(TraceEventType.Information, "SMS query matched, message will be returned to client");
                            smsMatch = true;
                            Message = message.TextMessage;
                            SmsCentreTimestamp = message.ServiceCentreTimestamp;
                            // The notification stores the raw PDU and the time the message was
                            // read, not the service-centre timestamp.
                            SmsNotification.Content.Add(message.Message.Pdu);
                            SmsNotification.TimeStamp.Add(UtcTime.Now);
                            // A failed delete leaves the count unchanged, but the match still
                            // stands.
                            if (inbox.DeleteMessage(message.Message))
                            {
                                Trace(TraceEventType.Information, "Received and matched SMS message deleted");
                                deletedMessagesCount++;
                            }
                            // Returning here skips the remaining messages and the second storage.
                            return;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Any exception from syncing, decoding or deleting ends the session as a
                    // ServiceExecutionFailure.
                    var errorCause = new ErrorCause(ServiceErrorCause.ServiceExecutionFailure, exception.Message);
                    Trace(TraceEventType.Information, errorCause.Details);
                    ReportErrorAndThrow(sessionContext, errorCause);
                }
            }
        }

        /// <summary>
        /// Reads the SMS using M.Core.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        private void ReadSmsWithMCore(SessionContext<SmsReceiveSettings> sessionContext, SmsReceiveMode mode)
        {
            var smsMatch = false;
            // The body runs once, because the unconditional break after the finally block ends the
            // loop.
            while (true)
            {
                // Starts as null, so the finally block disconnects only if a connection was
                // actually opened, either here or inside WaitForSms.
                IMCoreSmsWrapper smsWrapper = null;
                try
                {
                    // Only FindExistingWaiting searches storage first; every other mode goes
                    // straight to waiting for a new message.
                    if (mode == SmsReceiveMode.FindExistingWaiting)
                    {
                        smsWrapper = ConnectOrReportError(sessionContext);
                        if (smsWrapper != null)
                        {
                            Trace(TraceEventType.Information, "Searching storage for already received SMS...");
                            smsMatch = FindAndDeleteStoredMessageOrReportError(sessionContext, smsWrapper, sessionContext.Settings.Match);
                            if (smsMatch)
                            {
                                Trace(TraceEventType.Information, "Found a matching SMS, proceeding to decode.");
                                // Counts the one stored message that
                                // FindAndDeleteStoredMessageOrReportError reported as deleted.
                                deletedMessagesCount++;
                                sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsFoundInEquipment));
                            }
                            else
                            {
                                Trace(TraceEventType.Information, "Matching SMS not found.");
                            }
                        }
                        else
                        {
                            // Falls through to waiting, where WaitForSms tries to connect again
                            // because smsWrapper is still null.
                            Trace(TraceEventType.Information, "Cannot start waiting when mobile is not connected.");
                        }
                    }

                    if (!smsMatch)
                    {
                        if (sessionContext.IsCancelledOrFailed)
                        {
                            Trace(TraceEventType.Information, "SMS receive session is cancelled or failed, waiting for sms is terminated.");
                            sessionContext.ThrowIfCancelledOrFailed();
                        }

                        Trace(TraceEventType.Information, "Waiting for SMS with M.Core...");
                        sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsReceiving));
                        // Passing the wrapper by ref lets the finally block disconnect a
                        // connection that WaitForSms opened.
                        WaitForSms(sessionContext, ref smsWrapper, sessionContext.Settings.Match);
                        sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsReceived));
                        Trace(TraceEventType.Information, "Finished waiting for SMS.");
                    }
                    else
                    {
                        Trace(TraceEventType.Information, "Expected SMS has been found already in equipment, no need to wait for SMS");
                    }
                }
                finally
                {
                    if (smsWrapper != null)
                    {
                        Trace(TraceEventType.Information, "Disconnecting SMS wrapper...");
                        // The second argument is true when no stored match was found, which is the
                        // case after waiting for a new message.
                        var ok = DisconnectOrReportError(sessionContext, !smsMatch);
                        Trace(TraceEventType.Information, "SMS wrapper {0}disconnected", ok ? string.Empty : "NOT ");
                    }
                    else
                    {
                        Trace(TraceEventType.Information, "SMS wrapper is already disconnected");
                    }
                }

                break;
            }
        }

        /// <summary>
        /// Finds a previously received SMS message of equipment and deletes this one
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="smsWrapper">The SMS wrapper.</param>
        /// <param name="matchMethod">A <see cref="Predicate{T}"/> used to match expected string.</param>
        /// <returns>
        ///   <c>true</c> if matched message has been deleted, <c>false</c> otherwise.
        /// </returns>
        private bool FindAndDeleteStoredMessageOrReportError(SessionContext<SmsReceiveSettings> sessionContext, IMCoreSmsWrapper smsWrapper, Predicate<string> matchMethod)
        {
            Trace(TraceEventType.Information, "Not Supported,FindAndDeleteStoredMessageOrReportError on MC3");
            bool smsMatch;
            Exception phoneException;
            Exception simException;
            // Phone memory is searched first, and the SIM is searched only if the phone gives no
            // deleted match. This short-circuit is also why simException is read only inside this
            // block, where both searches have run.
            if (!(smsMatch = FindAndDeleteStoredMessage(smsWrapper, mCore.MessageMemory.MobilePhone, matchMethod, out phoneException)) &&
                !(smsMatch = FindAndDeleteStoredMessage(smsWrapper, mCore.MessageMemory.Sim, matchMethod, out simException)))
            {
                Trace(TraceEventType.Information, "Matching SMS not found.");

                // An exception from either storage is raised only when neither storage gave a
                // match, and the phone's exception takes precedence over the SIM's.
                var exception = phoneException ?? simException;
                if (exception != null)
                {
                    ReportErrorAndThrow(sessionContext, new ErrorCause(SmsReceiveErrorCause.Create(SmsReceiveErrorType.EquipmentCommunicationFailure), exception.Message));
                }
            }
            return smsMatch;
        }

        /// <summary>
        /// Searches one storage for the first message that passes matchMethod, records its text and
        /// timestamp, and deletes it. It returns true only when that delete succeeds. Exceptions
        /// are caught and handed back through exception rather than thrown.
        /// </summary>
        private bool FindAndDeleteStoredMessage(IMCoreSmsWrapper smsWrapper, mCore.MessageMemory messageMemory, Predicate<string> matchMethod, out Exception exception)
        {
            var smsMatch = false;
            exception = null;
            Trace(TraceEventType.Information, "Looking for existing SMS in {0} storage...", messageMemory);
            try
            {
                // The Where filter is deferred, so Any, Count and First each run matchMethod over
                // the stored messages again.
                var smsQuery = smsWrapper.GetStoredMessages(messageMemory).Where(message => matchMethod(message.Text));
                if (smsQuery.Any())
                {
                    Trace(TraceEventType.Information, "Found {0} matched messages, attempting to delete only the first one...", smsQuery.Count());
                    var smsMessage = smsQuery.First();
                    Message = smsMessage.Text;
                    var smsCentreLocalTimeStamp = smsMessage.TimeStamp;
                    // Adds the message's TimeZone value as minutes. For example, a TimeStamp of
                    // 10:00 with a TimeZone of 60 becomes 11:00 before ToUniversalTime is applied.
                    var smsCentreUtcTimeStamp = smsCentreLocalTimeStamp.AddMinutes(smsMessage.TimeZone);

                    SmsCentreTimestamp = new UtcTime(smsCentreUtcTimeStamp.ToUniversalTime(), TimeZoneInfo.Utc);
                    // When the delete fails, this returns false even though Message and
                    // SmsCentreTimestamp have already been set from the matched message.
                    smsMatch = smsMessage.Delete();
                    Trace(TraceEventType.Information, "Deletion status for first matching SMS: {0}", smsMatch ? "OK" : "FAIL");
                }
            }
            catch (Exception ex)
            {
                // Storing the exception lets the caller go on to the next storage before deciding
                // whether to report a failure.
                exception = ex;
                Trace(TraceEventType.Error, "Exception caught while checking for existing UMTS SMS: {0}", ex.Message);
            }
            return smsMatch;
        }

        /// <summary>
        /// Clears all SMS messages from a storage location.
        /// </summary>
        /// <param name="ms">The storage location.</param>
        /// <param name="sessionContext">The execution context.</param>
        /// <returns>The number of messages in storage before deleting.</returns>
        private int ClearInbox(MessageStore ms, SessionContext<SmsReceiveSettings> sessionContext)
        {
            inbox.Memory = ms;
            inbox.Sync();
            // The count is taken before deletion, and DeleteMessage results are not checked, so
            // the return value is the number of messages found, not the number deleted.
            var numIn = inbox.AllMessages.Count;
            foreach (var message in inbox.AllMessages)
            {
                // Cancellation is checked before each delete. Throwing here leaves the remaining
                // messages in storage.
                if (sessionContext.IsCancelledOrFailed)
                {
                    Trace(TraceEventType.Information, "SMS receive session is cancelled or failed, clearing inbox is terminated.");
                    sessionContext.ThrowIfCancelledOrFailed();
                }

                inbox.DeleteMessage(message);
            }
            return numIn;
        }
        #endregion
    }
}
