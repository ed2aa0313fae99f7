/*
 * Runs an "answer call" session for a Nokia device over AT commands and blocks the starting thread
 * until the call outcome is known. Start hands the work to Answer, which re-posts itself onto the
 * Synchronizer and waits on the resulting work item. On that thread it subscribes to call-state
 * changes and either answers at once or waits for an incoming call. OnAnswer sends preparation
 * commands and then the answer command. Every outcome path ends in Done, which completes the work
 * item, and state changes are marshalled through the Synchronizer.
 */
using System;
using System.Linq;
using System.Threading;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

#pragma warning disable 169,1591

namespace NORRIRA.Equipment.Nokia
{

    internal class GenericAnswerExecuterSession : NokiaServiceExecuterSessionBase<AnswerSettingsParameters, SessionResult>
    {
        /// <summary>
        /// The work item the blocked caller waits on. Done does nothing while it is null, and
        /// Answer clears it after the wait, so events arriving later no longer complete anything.
        /// </summary>
        private WorkItem m_workItem;
        /// <summary>
        /// Set when answering starts before the state is Incomming. While it is true,
        /// OnStateChanged treats state changes as waiting for the call to ring, not as the answered
        /// call's outcome.
        /// </summary>
        private bool WaitForIncommingCall;
        
        public GenericAnswerExecuterSession(SessionContext<AnswerSettingsParameters> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel) : base(sessionContext, synchronizer, channel)
        {
        }
        
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // The abort handler calls Done with Aborted, which completes the work item with true
            // and releases the blocked EndInvoke.
            sessionContext.RegisterAbortHandler(delegate()
            {
                this.Done(ServiceProgress.Aborted);
            });
            // Answer blocks here until the session finishes or throws.
            this.Answer(sessionContext);
            return new SessionResult();
        }
        
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Keeps a disposed session from receiving further call-state events; Done also
                // unsubscribes when the session completes normally.
                this.StateChanged -= this.OnStateChanged;
            }
            base.OnDispose(disposing);
        }
        
        protected virtual void OnAnswer()
        {
            // If UseAtHandlerAsync, given a 3-second timeout, returns false, the session ends here
            // with NoExecution; otherwise the delegate below does all the work.
            if (!base.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3.0), delegate(NokiaATHandler atHandler)
            {
                bool flag = false;
                // All three preparation commands must report success, in this order. The && stops
                // at the first failure, and flag then stays false.
                if (NokiaServiceExecuterSessionBase<AnswerSettingsParameters, SessionResult>.GetAtStatus(atHandler.TestSystem(0)) && NokiaServiceExecuterSessionBase<AnswerSettingsParameters, SessionResult>.GetAtStatus(atHandler.BearerServiceType(134, 1, 0)) && NokiaServiceExecuterSessionBase<AnswerSettingsParameters, SessionResult>.GetAtStatus(atHandler.VideoTelephoneMode(1)))
                {
                    flag = true;
                    AutoResetEvent resultReceived = new AutoResetEvent(false);
                    // The callback only reacts to an unexecuted command whose first response frame
                    // is a timeout status. Other unexecuted results end nothing here, and the
                    // session then depends on later state changes.
                    atHandler.Answer(delegate(ATResponse result)
                    {
                        if (!result.Executed && result.Responses.Count > 0)
                        {
                            StatusResponseFrame statusResponseFrame = result.Responses.First<ResponseFrame>() as StatusResponseFrame;
                            if (statusResponseFrame != null && statusResponseFrame.Status == StatusResponseFrame.ATStatus.Timeout)
                            {
                                // Done is posted through the Synchronizer instead of being called
                                // directly, so work-item and subscription changes go through it.
                                base.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), new object[]
                                {
                                    ServiceProgress.NoExecution
                                });
                            }
                        }
                        resultReceived.Set();
                    });
                    // Waits at most 5 seconds for the callback; on expiry the delegate simply
                    // returns and the outcome is left to state changes or the monitor.
                    resultReceived.WaitOne(TimeSpan.FromSeconds(5.0), false);
                }
                if (!flag)
                {
                    base.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), new object[]
                    {
                        ServiceProgress.NoExecution
                    });
                }
            }))
            {
                this.Done(ServiceProgress.NoExecution);
            }
        }
        
        protected void Done(ServiceProgress progress)
        {
            if (this.m_workItem != null)
            {
                this.SetProgressText(progress.ShortDescription());
                this.StateChanged -= this.OnStateChanged;
                this.StopPeriodicTaskProgress();
                // Completes the work item with true only for Terminated or Aborted. NoExecution
                // gives false, and Answer then reports a NoExecution error.
                this.m_workItem.Done(progress == ServiceProgress.Terminated || progress == ServiceProgress.Aborted);
            }
        }
        
        protected override void OnMonitorNoServiceMode(object sender, EventArgs eventArgs)
        {
            // The monitor's no-service notification ends the session with NoExecution.
            this.Done(ServiceProgress.NoExecution);
        }
        
        private void Answer(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // When called from a thread that needs invoking, such as Start's caller, the method
            // re-posts itself to the Synchronizer and blocks in EndInvoke until m_workItem is
            // completed.
            if (base.Synchronizer.InvokeRequired)
            {
                base.Synchronizer.BeginDelayedInvoke(out this.m_workItem, new Action<SessionContext<AnswerSettingsParameters>>(this.Answer), new object[]
                {
                    sessionContext
                });
                bool flag = (bool)base.Synchronizer.EndInvoke(this.m_workItem);
                this.m_workItem = null;
                // Cancellation or failure recorded on the context takes precedence over the
                // boolean result.
                sessionContext.ThrowIfCancelledOrFailed();
                if (!flag)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ProductErrorCauseIdentity.NoExecution, string.Empty));
                }
                return;
            }
            this.StartPeriodicTaskProgress(ServiceProgress.Preparing.ShortDescription());
            this.StateChanged += this.OnStateChanged;
            // Example: if the state is Idle here, WaitForIncommingCall is set. A later Incomming
            // state calls OnAnswer, and a Connected state after that gives Done(Terminated), a
            // true result, so Start returns normally.
            if (this.State != CallState.Incomming)
            {
                this.WaitForIncommingCall = true;
            }
            else
            {
                this.OnAnswer();
            }
        }
        
        private void OnStateChanged(object sender, EventArgs e)
        {
            this.SetProgressText(this.State.ShortDescription());
            if (!this.WaitForIncommingCall)
            {
                // Once the answer has been sent, Connected gives Terminated and Idle gives
                // NoExecution; other states only update the progress text.
                switch (this.State)
                {
                case CallState.Connected:
                    this.Done(ServiceProgress.Terminated);
                    return;
                case CallState.Idle:
                    this.Done(ServiceProgress.NoExecution);
                    return;
                default:
                    return;
                }
            }
            // While still waiting for a ring, a Connected or Dial state ends the session with
            // NoExecution. Incomming triggers the answer, and other states are ignored.
            switch (this.State)
            {
            case CallState.Connected:
                this.Done(ServiceProgress.NoExecution);
                return;
            case CallState.Dial:
                this.Done(ServiceProgress.NoExecution);
                return;
            case CallState.Incomming:
                // The flag is cleared before answering so that the following state changes are
                // judged as the answered call's outcome.
                this.WaitForIncommingCall = false;
                this.OnAnswer();
                return;
            default:
                return;
            }
        }
    }
}
