/*
 * Runs a packet-switched attach or detach on the modem through an IApiWrapper and turns the
 * outcome into a SessionResult or an error frame. The concrete attach and detach executers call
 * the instance AttachDetach, which records the direction and hands off to the static AttachDetach.
 * That method sends an InitiateAttach request, then waits on the session until a ServingSystem
 * indication shows the wanted state. Failures from the response, the wait or the send go through
 * ReportError, which writes an attach or detach error frame and reports to the session context.
 * OnReportError routes the base class's errors the same way, using the stored direction.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using Abort = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request.Abort;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.Qualcomm;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Indication;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    internal abstract class ApiPsAttachDetachExecuterBase<TSettings> : DataServiceExecuterBase<TSettings, SessionResult> where TSettings : IServiceSettingsSet
    {
        /// <summary>
        /// Direction of the current or last request; set by the instance AttachDetach and read by
        /// OnReportError to choose PSAttachErrorFrame or PSDetachErrorFrame.
        /// </summary>
        private bool attaching;
        private IApiWrapper apiWrapper;

        public override ValidationResults CanStart(TSettings settings)
        {
            ValidationResults results = new ValidationResults();
            // Attach and detach are refused while the mediator reports a connection; an empty
            // ValidationResults lets the start go ahead.
            if (base.Mediator.Connected)
            {
                results.AddResult(new ValidationResult(Resources.PSAttachDetachCannotStart, this, Resources.NetworkConnectValidationKey, null, null));
            }
            return results;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Protect the caller")]
        internal static SessionResult AttachDetach(SessionContext<TSettings> sessionContext, Action<Frame> writeCallback, IApiWrapper apiWrapper, bool attaching)
        {
            // With no wrapper nothing is sent, and control falls straight to the cancel/failure
            // check and a new SessionResult.
            if (apiWrapper != null)
            {
                PsAction attachAction = attaching ? PsAction.Attach : PsAction.Detach;
                Tracer.Write(TraceCategory.Supervisor, TraceEventType.Information, Supervisor.GetSupervisorTraceMessage(Supervisor.to), apiWrapper.FriendlyName, attaching ? Supervisor.ef : Supervisor.yq);
                // The transaction id ties the response to this request; the same id is named in
                // the Abort sent if waiting fails.
                ushort tid = apiWrapper.GenerateTransactionId();
                MobileStationModemInterface.NetworkAccessService.Request.InitiateAttach attachRequest = new MobileStationModemInterface.NetworkAccessService.Request.InitiateAttach(tid, attachAction);
                // Captured by both delegates: set by the handler when the matching response
                // arrives, and read on the failure path to decide whether an Abort is still
                // needed.
                bool isAttachResponseReceived = false;
                EventHandler<QmuxEventArgs> callback = delegate (object sender, QmuxEventArgs args)
                {
                    if (args != null)
                    {
                        // Exceptions raised while handling, including one from ReportError on a
                        // failed response, are kept inside the handler by the empty catch.
                        try
                        {
                            if (args.QmuxSdu is MobileStationModemInterface.NetworkAccessService.Response.InitiateAttach response)
                            {
                                // Responses carrying another transaction id belong to other
                                // requests and are ignored.
                                if (response.TransactionId == tid)
                                {
                                    isAttachResponseReceived = true;
                                    Tracer.Write(TraceCategory.Supervisor, TraceEventType.Information, Supervisor.GetSupervisorTraceMessage(Supervisor.gq), apiWrapper.FriendlyName);
                                    // A successful response does not finish the session by itself;
                                    // completion comes only from a ServingSystem indication.
                                    if (response.Result != Result.SUCCESSFUL)
                                    {
                                        ReportError<TSettings>(sessionContext, new ErrorCause(ErrorCauseIdentity.ErrorInRequest, response.ErrorCode.ToDescription()), writeCallback, attaching);
                                    }
                                }
                            }
                            else if (args.QmuxSdu is ServingSystem servingSystem)
                            {
                                Tracer.Write(TraceCategory.Supervisor, TraceEventType.Information, Supervisor.GetSupervisorTraceMessage(Supervisor.tm), apiWrapper.FriendlyName, servingSystem.PsAttachState);
                                if (attaching)
                                {
                                    // Attach is complete only when the modem is both registered
                                    // and PS-attached; for example, Registered with PsAttachState
                                    // Detached keeps waiting.
                                    if ((servingSystem.RegistrationState == RegistrationState.Registered) && (servingSystem.PsAttachState == AttachState.Attached))
                                    {
                                        sessionContext.Done();
                                    }
                                }
                                else if (servingSystem.PsAttachState == AttachState.Detached)
                                {
                                    // For detach, the PS state alone decides; the registration
                                    // state is not checked.
                                    sessionContext.Done();
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                };
                // The send and the wait run as the action given to UsingDataReceivedHandler
                // together with callback, which calls Done on the same session context that Wait
                // blocks on.
                apiWrapper.UsingDataReceivedHandler(callback, delegate {
                    if (apiWrapper.Send(attachRequest))
                    {
                        try
                        {
                            // Wait returns false when 30 seconds pass without Done; that case is
                            // reported as a Timeout error.
                            if (!sessionContext.Wait(TimeSpan.FromSeconds(30.0)))
                            {
                                Tracer.Write(TraceCategory.Supervisor, TraceEventType.Information, Supervisor.GetSupervisorTraceMessage(Supervisor.bi), apiWrapper.FriendlyName);
                                ReportError<TSettings>(sessionContext, new ErrorCause(ErrorCauseIdentity.Timeout, string.Empty), writeCallback, attaching);
                            }
                        }
                        catch
                        {
                            // Reached when the wait or the timeout report throws. If no response
                            // to the request has arrived yet, an Abort naming tid is sent under a
                            // new transaction id. The exception is not rethrown here; the
                            // ThrowIfCancelledOrFailed call after this block checks the session
                            // instead.
                            if (!isAttachResponseReceived)
                            {
                                Abort request = new Abort(apiWrapper.GenerateTransactionId(), tid);
                                apiWrapper.Send(request);
                            }
                        }
                    }
                    else
                    {
                        // A failed send is reported as an equipment communication failure, and
                        // nothing is waited for.
                        ReportError<TSettings>(sessionContext, new ErrorCause(ErrorCauseIdentity.EquipmentCommunicationFailure, "Send failed"), writeCallback, attaching);
                    }
                });
            }
            // Checks the session for cancellation or a reported failure from any path above before
            // handing back a new SessionResult.
            sessionContext.ThrowIfCancelledOrFailed();
            return new SessionResult();
        }

        /// <summary>
        /// Takes its own settings type TSetting so OnReportError&lt;TSetting&gt; can forward any
        /// session context. When a write callback exists, the frame goes out before the session
        /// context gets the error; with a null callback only the session context is told.
        /// </summary>
        internal static void ReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error, Action<Frame> writeCallback, bool attaching) where TSetting : IServiceSettingsSet
        {
            if (writeCallback != null)
            {
                if (attaching)
                {
                    writeCallback(new PSAttachErrorFrame(error));
                }
                else
                {
                    writeCallback(new PSDetachErrorFrame(error));
                }
            }
            sessionContext.ReportErrorAndThrow(error);
        }

        protected ApiPsAttachDetachExecuterBase(Identity instanceIdentity, DataServiceMediator mediator, ServiceIdentity serviceIdentity, IApiWrapper api) : base(instanceIdentity, mediator, serviceIdentity)
        {
            this.IApiWrapper = api;
        }

        /// <summary>
        /// Stores the direction first, so an error reported through OnReportError during the
        /// exchange writes the right frame type. A session that is already cancelled or failed
        /// stops here, before any request is sent.
        /// </summary>
        protected SessionResult AttachDetach(SessionContext<TSettings> sessionContext, bool attaching)
        {
            this.Attaching = attaching;
            sessionContext.ThrowIfCancelledOrFailed();
            return AttachDetach(sessionContext, base.WriteCallback, this.IApiWrapper, attaching);
        }

        /// <summary>
        /// No periodic output is produced for attach or detach.
        /// </summary>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
        }

        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            ApiPsAttachDetachExecuterBase<TSettings>.ReportError<TSetting>(sessionContext, error, base.WriteCallback, this.Attaching);
        }

        /// <summary>
        /// Reads the wrapper's ServingSystem, so it depends on the wrapper that OnDispose clears.
        /// </summary>
        protected AttachState PsAttachState
        {
            get
            {
                return this.IApiWrapper.ServingSystem.PsAttachState;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Drops the wrapper reference on dispose; members that read IApiWrapper should not
                // run after this.
                this.IApiWrapper = null;
            }
            base.OnDispose(disposing);
        }

        private bool Attaching
        {
            get
            {
                return this.attaching;
            }
            set
            {
                this.attaching = value;
            }
        }

        private IApiWrapper IApiWrapper
        {
            get
            {
                return this.apiWrapper;
            }
            set
            {
                this.apiWrapper = value;
            }
        }
    }
}
