/*
 * Runs one SIP registration over an on-device channel and reports its progress and outcome through
 * the session context. Start first registers an abort handler that sends a deregistration for the
 * same context and then calls Register. Register sends a SipRegistrationRequest built by
 * CreateRequest from the session settings and checks that the reply decodes, is a registration
 * response and carries NoError. It then waits for session event messages and passes each to
 * WaitForSipRegistrationSuccessful, which marks the session done on success. Failures report
 * ReceivingResponse progress and then call ReportErrorAndThrow with a SipRegisterCommandFailed
 * cause.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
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
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Represents a single sip registration session
    /// </summary>
    internal class SipRegistrationExecuterSession : BaseExecuterSession<SipRegisterSettings, SessionResult>
    {
        /// <summary>
        /// Initializes a new instance of the SipRegistrationExecuterSession class
        /// </summary>
        internal SipRegistrationExecuterSession(SessionContext<SipRegisterSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            // The context id traced here is also the one used by the registration request and by
            // the deregistration sent on abort.
            Tracer.Write("Constructing new SipRegistration executer session object. Session = [{0}] message identity/context id = [{1}]", SessionContext.SessionIdentity, this.ContextId);
        }

        /// <summary>
        /// Start performing a registration session.
        /// </summary>
        internal override SessionResult Start()
        {
            // The handler is registered before Register runs, so an abort during the request or
            // during the wait for the session event sends a SipDeregistrationRequest for this
            // context.
            this.SessionContext.RegisterAbortHandler(() => this.Send(new SipDeregistrationRequest(this.ContextId)));

            try
            {
                this.Register();
            }
            catch
            {
                throw;
            }
            
            // This is reached only after Register returns without an exception, and the result is
            // built with no arguments.
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The disposal trace is written only when disposing is true, while base.OnDispose
                // runs in both cases.
                Tracer.Write("Disposing SipRegistration executer session object. Session = [{0}] message identity/context id = [{1}]", SessionContext.SessionIdentity, this.ContextId);
            }
            base.OnDispose(disposing);
        }

        #region [ Transmit Register ]

        /// <summary>
        /// Transmit the register SIP request.
        /// </summary>
        private void Register()
        {
            this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.PreparingRequest)));
            // The reply is cast with as, so a reply that is not a DecodedMessage becomes null and
            // falls to the InvalidResponse branch at the end.
            var initiateResponse = this.SendAndReceive(this.CreateRequest()) as DecodedMessage;

            if (initiateResponse != null && initiateResponse.TryDecodeMessage())
            {
                // Only a registration response is inspected for an error cause, and any other
                // decoded identity is reported as FailureResponse with its IdentityValue.
                if (initiateResponse.IsMessage(MessageIdentity.Mtsi_OnDeviceSipRegistrationResponse))
                {
                    OnDeviceSipRegistrationResponseSuccess message = initiateResponse as OnDeviceSipRegistrationResponseSuccess;
                    // NoError is the only cause that goes on to wait for the session event, and
                    // every other cause is reported as a failure at once.
                    if (message.ErrorCause == MtsiSipRegistrationResponseErrorCause.NoError)
                    {
                        List<MessageIdentity> expectedIdentities = new List<MessageIdentity> { MessageIdentity.Mtsi_OnDeviceSessionEvent };
                        this.WaitAndAnalyze(expectedIdentities, this.WaitForSipRegistrationSuccessful);
                    }
                    else
                    {
                        this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.ReceivingResponse)));
                        // Two causes have their own resource messages about settings not being
                        // permitted, and they are checked before the generic fallback.
                        if (message.ErrorCause == MtsiSipRegistrationResponseErrorCause.AttemptedClientBasedSettingsNotPermitted)
                        {
                            this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipRegisterCommandFailed, Resources.ClientBasedSettingsNotPermitted));
                            return;
                        }
                        
                        if (message.ErrorCause == MtsiSipRegistrationResponseErrorCause.AttemptedUserDefinedSettingsNotPermitted)
                        {
                            this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipRegisterCommandFailed, Resources.UserDefinedSettingsNotPermitted));
                            return;
                        }

                        // Any remaining cause is reported as FailureResponse with its numeric
                        // value, using an unchecked cast so that under checked arithmetic an
                        // out-of-range value wraps instead of throwing.
                        this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipRegisterCommandFailed, Resources.FailureResponse, unchecked((int)message.ErrorCause)));
                    }
                }
                else
                {
                    this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.ReceivingResponse)));
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipRegisterCommandFailed, Resources.FailureResponse, initiateResponse.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.ReceivingResponse)));
                // A null reply and an undecodable reply are handled alike and reported as
                // InvalidResponse with no reply identity.
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipRegisterCommandFailed, Resources.InvalidResponse));
            }
        }

        /// <summary>
        /// Waiting for message of OnDeviceSessionEvent to see if registration was successful or not.
        /// </summary>
        private void WaitForSipRegistrationSuccessful(Message message)
        {
            var sessionEventReport = message as OnDeviceSessionEventReport;
            // A message that is not a decodable OnDeviceSessionEventReport is only traced as a
            // warning, and the session keeps going.
            if (sessionEventReport != null && sessionEventReport.TryDecodeMessage())
            {
                // SipRegistrationSuccessful is the only event that completes the session.
                if (sessionEventReport.SessionEvent == SessionEvent.SipRegistrationSuccessful)
                {
                    this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Done)));
                    this.SessionContext.Done();
                }
                else if (sessionEventReport.SessionEvent == SessionEvent.SipRegistrationFailed ||
                    sessionEventReport.SessionEvent == SessionEvent.SipRegistrationTimeout)
                {
                    this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.ReceivingResponse)));
                    // Both SipRegistrationFailed and SipRegistrationTimeout end up here, and any
                    // other event matches neither branch, so the handler returns without reporting
                    // anything.
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SipRegisterCommandFailed, ErrorCauseIdentity.SipRegisterCommandFailed.StringValue(), unchecked((int)sessionEventReport.Cause)));
                }
            }
            else
            {
                Tracer.Write(TraceEventType.Warning, "Received unexpected message from OnDevice. Expected a SipRegistrationNotChanged, SipRegistrationChanged or SipRegistrationFailed event in Mtsi_OnDeviceSessionEvent message. Ignoring...");
            }
        }

        private SipRegistrationRequest CreateRequest()
        {
            // With SipRegisterWithNoSettings the proxy, domain, user name and password fields are
            // all sent as empty strings, so the settings' address objects are never read.
            if (SessionContext.Settings.RegistrationSettings == RegistrationSettingsType.SipRegisterWithNoSettings)
            {
                return new SipRegistrationRequest(ContextId, string.Empty, string.Empty, string.Empty, string.Empty);
            }

            // In every other case the values are taken from the settings in this order: proxy
            // address, domain address, user name and password.
            return new SipRegistrationRequest(ContextId, SessionContext.Settings.ProxyAddress.Address, SessionContext.Settings.DomainAddress.Address, SessionContext.Settings.UserName, SessionContext.Settings.Password);
        }
        #endregion
    }
}
