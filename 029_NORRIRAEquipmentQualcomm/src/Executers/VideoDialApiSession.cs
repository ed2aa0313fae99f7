/*
 * Places one video call over the modem's voice service and waits for it to connect. Start
 * registers an abort hook, then Dial queues itself onto the Synchronizer, blocks on the resulting
 * work item, and turns its outcome into success or a DialFailure error. On the synchronizer thread
 * the session logs a dial attempt, sends a DialCall request tagged with a fresh transaction id,
 * and waits up to 10 seconds for the matching reply. Afterwards, call-state changes or an abort
 * finish the work item through Done. If anything throws out of Start, a hang-up executer is asked
 * to end the call before the exception is rethrown.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using CallType = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.CallType;
    using System;
    using System.Globalization;
    using System.Workflow.ComponentModel;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.Qualcomm.LogBuilder;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel;
    using NORRIRA.Domain.ServiceModel;


    internal class VideoDialApiSession : BaseServiceExecuterSession<VideoDialSettings, SessionResult>
    {
        /// <summary>
        /// Pending delayed invocation of Dial. It is set through BeginDelayedInvoke's out
        /// parameter, read by the inner Dial pass and by Done, and cleared once EndInvoke returns.
        /// </summary>
        private WorkItem workItem;
        private readonly Action<LogFrame> sendLogHandler;
        private readonly Func<Type, IChannelModule> findModuleHandler;

        private IApiWrapper apiWrapper;

        public override SessionResult Start(SessionContext<VideoDialSettings> sessionContext)
        {
            // An abort goes through Done, so it resets progress, detaches the call-state handler
            // and completes any pending work item, as an established call does.
            sessionContext.RegisterAbortHandler(() =>
            {
                this.Done(ServiceProgress.Abort);
            });

            try
            {
                this.Dial(sessionContext);
            }
            catch
            {
                // Any failure, including the DialFailure error raised by Dial, first tries to hang
                // up so no half-set-up call stays on the channel. The bare throw then rethrows the
                // original exception with its stack intact.
                OnStopped();
                throw;
            }

            return new SessionResult(); 
        }
        
        internal VideoDialApiSession(SessionContext<VideoDialSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler, IApiWrapper apiWrapper) 
            : base(sessionContext, equipmentMonitor, synchronizer, null)
        {
            // The delegates are stored before the wrapper check. A null wrapper stops construction
            // with an error trace and an exception.
            this.sendLogHandler = sendLogHandler;
            this.findModuleHandler = findModuleHandler;
            if (apiWrapper == null)
            {
                Tracer.Write(TraceCategory.API, TraceEventType.Error, "Null argument {0}", new object[0]);
                string a = "apiWrapper";
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                string format = "Null argument {0}";
                object[] args = new object[0];
                throw new ArgumentNullException(a, string.Format(invariantCulture, format, args));
            }
            this.apiWrapper = apiWrapper;
        }
        
        protected bool OnDial(SessionContext<VideoDialSettings> sessionContext)
        {
            bool success = false;
            Tracer.Write(TraceCategory.API, TraceEventType.Verbose, "Api[{0}]:About send DialCall", this.apiWrapper.FriendlyName);
            // The transaction id pairs the reply with this request; the handler ignores DialCall
            // responses that carry any other id.
            ushort tid = this.apiWrapper.GenerateTransactionId();
            NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Request.DialCall request = new NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Request.DialCall(tid, sessionContext.Settings.PhoneNumber.Content, new CallType?(CallType.VideoIp));
            // The handler returns early for null arguments, payloads that are not a DialCall
            // response, or a foreign transaction id. Only a success result sets the flag and calls
            // sessionContext.Done to end the wait.
            EventHandler<QmuxEventArgs> handler = delegate(object sender, QmuxEventArgs args) 
            {
                if (args == null)
                {
                    return;
                }
                NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Response.DialCall voiceResponse = args.QmuxSdu as NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Response.DialCall;
                if (voiceResponse != null && voiceResponse.TransactionId == tid)
                {
                    Tracer.Write(TraceCategory.API, TraceEventType.Verbose, "Api[{0}]: VoiceSetup does receive \"DialCall\" event ok, Result[{1}] ErrorCode[{2}]", this.apiWrapper.FriendlyName, voiceResponse.Result, voiceResponse.ErrorCode.ToDescription());
                }
                else
                {
                    return;
                }
                // A matching reply with a non-success result is traced but does not call Done, so
                // the wait below runs its full 10 seconds and OnDial returns false.
                if (voiceResponse.Result == VoiceAsyncApiResult.VoiceAsyncSuccess)
                {
                    success = true;
                    sessionContext.Done();
                }
            };
            this.apiWrapper.UsingDataReceivedHandler(handler, delegate 
            {
                if (!this.apiWrapper.Send(request))
                {
                    Tracer.Write(TraceCategory.API, TraceEventType.Error, "Api[{0}]: VoiceSetup send \"DialCall\" message failure, hang up", this.apiWrapper.FriendlyName);
                }
                else
                {
                    try
                    {
                        // Wait returns false on the 10-second timeout. Cancellation arrives as
                        // OperationCanceledException and is only traced here, so success stays
                        // false.
                        if (!sessionContext.Wait(TimeSpan.FromSeconds(10.0)))
                        {
                            Tracer.Write(TraceCategory.API, TraceEventType.Error, "Api[{0}]: VoiceSetup does NOT receive \"DialCall\" event after 10s waiting", this.apiWrapper.FriendlyName);
                        }
                    }
                    catch (OperationCanceledException exception)
                    {
                        Tracer.Write(TraceCategory.API, TraceEventType.Error, "Api[{0}]: VoiceSetup waiting for \"DialCall\" event was cancelled by operator\r\n{1}", this.apiWrapper.FriendlyName, exception.ToString());
                    }
                }
            });
            // False after a send failure, a timeout, a cancellation or a non-success reply. True
            // only when the handler's success branch ran.
            return success;
        }
        
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.apiWrapper = null;
            }
            base.OnDispose(disposing);
        }
        
        protected void OnStopped()
        {
            // Finds the hang-up executer by interface and gives it 5 seconds to compensate for
            // this dial. The as-cast yields null if the module found is not an IHangUpExecuter.
            IHangUpExecuter fc = this.findModuleHandler(typeof(IHangUpExecuter)) as IHangUpExecuter;
            ServiceExecuterHelper.TryCompensate<VideoDialSettings, HangUpSettingsParameters, SessionResult>(base.SessionContext, fc, TimeSpan.FromSeconds(5.0));
        }
        
        private void Dial(SessionContext<VideoDialSettings> sessionContext)
        {
            // First pass, off the synchronizer thread: queue this same method on the synchronizer,
            // then block in EndInvoke on the work item.
            if (base.Synchronizer.InvokeRequired)
            {
                base.Synchronizer.BeginDelayedInvoke(out this.workItem, new Action<SessionContext<VideoDialSettings>>(this.Dial), new object[]
                {
                    sessionContext
                });
                object result = base.Synchronizer.EndInvoke(this.workItem);
                this.workItem = null;
                // Only a boxed true counts as success. Cancellation or an earlier failure gets the
                // first chance to throw; after that, a null or false result becomes a DialFailure
                // error.
                bool success = result != null && (bool)result;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!success)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DialFailure, string.Empty));
                }
                return;
            }
            // Second pass, on the synchronizer thread. workItem is non-null only when Dial was
            // reached through the delayed invoke, so progress reporting and call-state tracking
            // start only then.
            if (this.workItem != null)
            {
                base.StartPeriodicTaskProgress(ExtendsServiceProgress.ShortDescription(ServiceProgress.ProgressIBCall));
                base.CallStateChanged += this.OnCallStateChanged;
            }
            this.sendLogHandler(new LogFrame(LogFrame.InternalReportHeader, new DialAttemptReport(sessionContext.Settings.PhoneNumber.Content)));
            // A true result returns without calling Done, leaving the work item open until
            // OnCallStateChanged or the abort handler finishes it. A false result fails it at
            // once.
            if (this.OnDial(sessionContext))
            {
                return;
            }
            this.Done(ServiceProgress.Failed);
        }
        
        private void OnCallStateChanged(object sender, EventArgs e)
        {
            // Progress text follows every state, but only Established and Rejected end the
            // attempt; any other state leaves the work item pending.
            base.SetProgressText(CallState.ShortDescription());
            switch (CallState)
            {
                case NORRIRA.Equipment.Framework.CallState.Established:
                    this.Done(ServiceProgress.ProgressIBEstablished);
                    return;
                case NORRIRA.Equipment.Framework.CallState.Rejected:
                    this.Done(ServiceProgress.Failed);
                    return;
                default:
                    return;
            }
        }
        
        private void Done(ServiceProgress progress)
        {
            base.SetProgressText(progress.ShortDescription());
            // Removing a handler that is not attached does nothing, so Done can run from the abort
            // hook, a call-state change or a failed dial in any order.
            base.CallStateChanged -= this.OnCallStateChanged;
            base.StopPeriodicTaskProgress();
            if (this.workItem != null)
            {
                // The flag is true only for an established call or an abort; Failed completes the
                // work item with false.
                this.workItem.Done(progress == ServiceProgress.ProgressIBEstablished || progress == ServiceProgress.Abort);
            }
        }
    }
}
