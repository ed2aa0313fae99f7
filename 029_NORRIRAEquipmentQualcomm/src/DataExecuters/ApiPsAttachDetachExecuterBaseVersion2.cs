/*
 * Shared logic for PS attach and detach on a Qualcomm modem reached through an IApiWrapper.
 * AttachDetach sends a SetSystemSelectionPreference with an attach or limited-service action, then
 * watches QMUX events: a matching reply with a failed result is reported, and a ServingSystem
 * indication with the wanted state marks the session done. The wait lasts at most 30 seconds, and
 * failures are written as PS attach or detach error frames and then raised through the session
 * context. Derived executers call the instance AttachDetach, which records the direction so that
 * errors reported later through OnReportError get the right frame type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Indication;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using SetSystemSelectionPreference = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request.SetSystemSelectionPreference;
using SetSystemSelectionPreferenceResponse = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response.SetSystemSelectionPreference;

namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using Result = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.Result;
    using Abort = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request.Abort;
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    internal abstract class ApiPsAttachDetachExecuterBaseVersion2<TSettings> : DataServiceExecuterBase<TSettings, SessionResult> where TSettings : IServiceSettingsSet
    {
        private IApiWrapper apiWrapper;

        #region Overrides

        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(TSettings settings)
        {
            var results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
            // Attach or detach is refused while the mediator reports a data connection; an empty
            // result lets the service start.
            if (Mediator.Connected)
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Resources.PSAttachDetachCannotStart, this, Resources.NetworkConnectValidationKey, null, null));
            }
            return results;
        }
        #endregion

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Protect the API")]
        internal static SessionResult AttachDetach(SessionContext<TSettings> sessionContext, Action<Frame> writeCallback, IApiWrapper apiWrapper, bool attaching)
        {
            if (apiWrapper != null)
            {
                Tracer.Write(TraceCategory.Information, TraceEventType.Verbose, "{0} - {1}", apiWrapper.FriendlyName, attaching ? "attach" : "detach");
                // The transaction id ties the reply to this request and is later named as the
                // target of an Abort.
                var tid = apiWrapper.GenerateTransactionId();
                PsActionVersion2 psAction;
                if (attaching)
                {
                    psAction = PsActionVersion2.AutomaticWithPreferredPacketMode;
                }
                else
                {
                    // Using Limited Service mode between Automatic and PS Data Off.
                    psAction = PsActionVersion2.LimitedServicesAutomatic;
                }
                var attachRequest = new SetSystemSelectionPreference(tid, psAction);
                // Set from the event handler once the matching reply arrives; the timeout path
                // reads it to decide whether an Abort is still needed.
                var isAttachResponseReceived = false;

                EventHandler<QmuxEventArgs> handler = (sender, args) =>
                {
                    if (args == null)
                    {
                        return;
                    }

                    try
                    {
                        var response = args.QmuxSdu as SetSystemSelectionPreferenceResponse;
                        // Replies carrying another transaction id belong to other requests and are
                        // ignored; a non-success result writes an error frame, and the exception
                        // ReportError throws stays inside this handler's catch.
                        if (response != null && response.TransactionId == tid)
                        {
                            isAttachResponseReceived = true;
                            Tracer.Write(TraceCategory.Information, TraceEventType.Verbose, "Attach Request ACK from {0}", apiWrapper.FriendlyName);
                            if (response.Result != Result.Success)
                            {
                                ReportError(sessionContext, new ErrorCause(ErrorCauseIdentity.Wireless, response.ErrorCode.ToDescription()), writeCallback, attaching);
                            }
                        }

                        // ServingSystem indications are not filtered by transaction id, so any
                        // such indication can complete the session: attach needs both Registered
                        // and PS Attached, detach only PS Detached.
                        var serving = args.QmuxSdu as ServingSystem;
                        if (serving != null)
                        {
                            Tracer.Write(TraceCategory.Information, TraceEventType.Verbose, "{0} - PS Attach State: {1}", apiWrapper.FriendlyName, serving.PsAttachState);
                            if (attaching)
                            {
                                if (serving.RegistrationState == RegistrationState.Registered && serving.PsAttachState == AttachState.Attached)
                                {
                                    sessionContext.Done();
                                }
                            }
                            else if (serving.PsAttachState == AttachState.Detached)
                            {
                                sessionContext.Done();
                            }
                        }
                    }
                    catch
                    {
                        // Don't let an API exception fault the service.
                    }
                };

                apiWrapper.UsingDataReceivedHandler(handler, () =>
                {
                    if (apiWrapper.Send(attachRequest))
                    {
                        try
                        {
                            // Wait returns false after 30 seconds without Done; the timeout is
                            // written as an error frame, and the exception ReportError throws
                            // lands in the catch below.
                            if (!sessionContext.Wait(TimeSpan.FromSeconds(30)))
                            {
                                Tracer.Write(TraceCategory.Information, TraceEventType.Verbose, "Timeout Error Received from {0}", apiWrapper.FriendlyName);
                                ReportError(sessionContext, new ErrorCause(ErrorCauseIdentity.Timeout, string.Empty), writeCallback, attaching);
                            }
                        }
                        catch
                        {
                            // Reached on any exception from the wait or from a reported timeout;
                            // an Abort naming tid, with its own fresh id, goes out only if no
                            // reply to the request has arrived, and the exception is not rethrown.
                            if (!isAttachResponseReceived)
                            {
                                var abort = new Abort(apiWrapper.GenerateTransactionId(), tid);
                                apiWrapper.Send(abort);
                            }
                        }
                    }
                    else
                    {
                        // A failed send is reported as an equipment communication failure and no
                        // wait takes place.
                        ReportError(sessionContext, new ErrorCause(ErrorCauseIdentity.EquipmentCommunicationFailure, "Send failed"), writeCallback, attaching);
                    }
                });
            }

            // Runs even when apiWrapper is null, in which case nothing is sent and, unless the
            // context already failed or was cancelled, an empty SessionResult is returned.
            sessionContext.ThrowIfCancelledOrFailed();

            return new SessionResult();
        }

        /// <summary>
        /// The frame type follows the direction and the frame is skipped when there is no
        /// writeCallback; the error is always passed on to ReportErrorAndThrow afterwards.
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

        protected ApiPsAttachDetachExecuterBaseVersion2(Identity instanceIdentity, DataServiceMediator mediator, ServiceIdentity serviceIdentity, IApiWrapper api) : base(instanceIdentity, mediator, serviceIdentity)
        {
            IApiWrapper = api;
        }

        protected SessionResult AttachDetach(SessionContext<TSettings> sessionContext, bool attaching)
        {
            // Attaching must be stored before delegating, because OnReportError uses it to choose
            // between attach and detach error frames.
            Attaching = attaching;
            sessionContext.ThrowIfCancelledOrFailed();

            return AttachDetach(sessionContext, WriteCallback, IApiWrapper, attaching);
        }

        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            // nothing currently to report.
        }

        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            ReportError(sessionContext, error, WriteCallback, Attaching);
        }

        private bool Attaching { get; set; }

        /// <summary>
        /// Reads the wrapper's ServingSystem, so it needs IApiWrapper to be set and can't be used
        /// after OnDispose clears it.
        /// </summary>
        protected AttachState PsAttachState
        {
            get
            {
                return IApiWrapper.ServingSystem.PsAttachState;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // Only a managed dispose drops the wrapper reference; the base dispose runs in both
            // cases.
            if (disposing)
            {
                IApiWrapper = null;
            }

            base.OnDispose(disposing);
        }

        private IApiWrapper IApiWrapper
        {
            get
            {
                return apiWrapper;
            }
            set
            {
                apiWrapper = value;
            }
        }
    }
}
