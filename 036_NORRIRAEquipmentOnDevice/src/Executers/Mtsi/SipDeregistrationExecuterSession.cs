/*
 * Runs one SIP deregistration over an on-device channel and reports its progress and outcome
 * through the session context. Start calls Deregister, which reports that the request is being
 * prepared, sends a SipDeregistrationRequest for this session's context id and checks that the
 * reply decodes and is a deregistration response. It then waits for session event messages and
 * hands each one to WaitForSipDeregistrationSuccessful, which marks the session done on success.
 * Every failure path first reports ReceivingResponse progress and then calls ReportErrorAndThrow
 * with a SipUnregisterCommandFailed cause.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Represents a single sip deregistration session
    /// </summary>
    internal class SipDeregistrationExecuterSession : BaseExecuterSession<SipUnregisterSettings, SessionResult>
    {
        /// <summary>
        /// Initializes a new instance of the SipDeregistrationExecuterSession class
        /// </summary>
        internal SipDeregistrationExecuterSession(SessionContext<SipUnregisterSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            // The context id traced here is the one passed to the base and later placed in the
            // outgoing request.
            Tracer.Write("Constructing new SipDeregistration executer session object. Session = [{0}] message identity/context id = [{1}]", SessionContext.SessionIdentity, this.ContextId);
        }

        /// <summary>
        /// Start performing a deregistration session.
        /// </summary>
        internal override SessionResult Start()
        {
            try
            {
                this.Deregister();
            }
            catch
            {
                throw;
            }

            // This is reached only after Deregister returns without an exception, and the result
            // is built with no arguments.
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The disposal trace is written only when disposing is true, while base.OnDispose
                // runs in both cases.
                Tracer.Write("Disposing SipDeregistration executer session object. Session = [{0}] message identity/context id = [{1}]", SessionContext.SessionIdentity, this.ContextId);
            }
            base.OnDispose(disposing);
        }

        #region [ Transmit Deregister ]

        /// <summary>
        /// Transmit the deregister SIP request.
        /// </summary>
        private void Deregister()
        {
            // Preparing progress is reported before anything is sent, so it appears even if the
            // exchange then fails.
            this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.PreparingRequest)));
            // The reply is cast with as, so a reply that is not a DecodedMessage becomes null and
            // takes the invalid response path below.
            var deregisterResponse = this.SendAndReceive(this.CreateRequest()) as DecodedMessage;

            // A null reply and an undecodable reply are handled alike and reported as
            // InvalidResponse with no reply identity.
            if (deregisterResponse == null || !deregisterResponse.TryDecodeMessage())
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.ReceivingResponse)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipUnregisterCommandFailed, Resources.InvalidResponse));
                return;
            }

            // A reply that decodes but has another identity is reported as FailureResponse with
            // its IdentityValue, which shows which message arrived instead.
            if (!deregisterResponse.IsMessage(MessageIdentity.Mtsi_OnDeviceSipDeregistrationResponse))
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.ReceivingResponse)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipUnregisterCommandFailed, Resources.FailureResponse, deregisterResponse.IdentityValue));
                return;
            }

            // Only Mtsi_OnDeviceSessionEvent messages are listed, and the handler decides from
            // each event whether the session has finished.
            List<MessageIdentity> expectedIdentities = new List<MessageIdentity> { MessageIdentity.Mtsi_OnDeviceSessionEvent };
            this.WaitAndAnalyze(expectedIdentities, this.WaitForSipDeregistrationSuccessful);
        }

        /// <summary>
        /// Waiting for message of OnDeviceSessionEvent to see if deregistration was successful or not.
        /// </summary>
        private void WaitForSipDeregistrationSuccessful(Message message)
        {
            var sessionEventReport = message as OnDeviceSessionEventReport;
            // A message that is not an OnDeviceSessionEventReport, or that fails to decode, is
            // traced as a warning and ignored rather than failing the session.
            if (sessionEventReport == null || !sessionEventReport.TryDecodeMessage())
            {
                Tracer.Write(TraceEventType.Warning, "Received unexpected message from OnDevice. Expected a SipRegistrationNotChanged, SipRegistrationChanged or SipRegistrationFailed event in Mtsi_OnDeviceSessionEvent message. Ignoring...");
                return;
            }

            // Events other than SipDeregistrationSuccessful and SipDeregistrationFailed match
            // neither branch, so the handler returns without reporting anything.
            if (sessionEventReport.SessionEvent == SessionEvent.SipDeregistrationSuccessful)
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Done)));
                this.SessionContext.Done();
            }
            else if (sessionEventReport.SessionEvent == SessionEvent.SipDeregistrationFailed)
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.ReceivingResponse)));
                // The event's Cause is converted with an unchecked cast, so under checked
                // arithmetic a value outside the int range wraps instead of throwing.
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipUnregisterCommandFailed, ErrorCauseIdentity.SipUnregisterCommandFailed.StringValue(), unchecked((int)sessionEventReport.Cause)));
            }
        }

        private SipDeregistrationRequest CreateRequest()
        {
            // The deregistration request carries only the session's context id.
            return new SipDeregistrationRequest(ContextId);
        }
        #endregion
    }
}
