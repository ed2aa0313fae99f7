/*
 * Places an outgoing video call over AT commands and blocks the starting thread until the call
 * connects, goes idle or fails. Start calls Dial, which re-posts itself onto the Synchronizer and
 * waits on a work item. There, Dial subscribes to call-state changes and calls OnDial, which sends
 * three preparation commands, issues the dial and sends a dial-attempt report. Outcomes reach
 * Done, which completes the work item. If Dial throws, OnStopped posts a hang-up through the
 * product's IHangUpExecuter before the exception propagates.
 */
using System;
using System.Threading;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

#pragma warning disable 169,1591

namespace NORRIRA.Equipment.Nokia
{
    internal class VideoDialExecuterSession : NokiaServiceExecuterSessionBase<VideoDialSettings, SessionResult>
    {
        /// <summary>
        /// The work item the caller blocks on in Dial. Its presence tells the synchronizer-side
        /// call to show progress and subscribe, and Done ignores calls while it is null.
        /// </summary>
        private WorkItem m_workItem;
        
        public VideoDialExecuterSession(SessionContext<VideoDialSettings> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel) : base(sessionContext, synchronizer, channel)
        {
        }
        
        public override SessionResult Start(SessionContext<VideoDialSettings> sessionContext)
        {
            sessionContext.RegisterAbortHandler(delegate()
            {
                this.Done(ServiceProgress.Aborted);
            });
            // Any exception from Dial, including those raised after the wait, triggers a hang-up
            // attempt and is then rethrown unchanged.
            try
            {
                this.Dial(sessionContext);
            }
            catch
            {
                this.OnStopped();
                throw;
            }
            return new SessionResult();
        }
        
        protected void OnStopped()
        {
            // The hang-up is posted rather than run inline, so Start rethrows without waiting for
            // it. TryCompensate gets 5 seconds, and nothing is attempted when no product is
            // attached.
            this.Synchronizer.BeginInvoke(new Action(delegate()
            {
                if (base.AttachedProduct != null)
                {
                    IHangUpExecuter hangUpExecuter = base.AttachedProduct.GetServiceExecuter(typeof(IHangUpExecuter)) as IHangUpExecuter;
                    ServiceExecuterHelper.TryCompensate<VideoDialSettings, HangUpSettingsParameters, SessionResult>(base.SessionContext, hangUpExecuter, TimeSpan.FromSeconds(5.0));
                }
            }), new object[0]);
        }
        
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.StateChanged -= this.OnStateChanged;
            }
            base.OnDispose(disposing);
        }
        
        protected override void OnMonitorNoServiceMode(object sender, EventArgs eventArgs)
        {
            // Unlike in the answer sessions, the no-service notification counts as Failed here,
            // not NoExecution.
            this.Done(ServiceProgress.Failed);
        }
        
        private void Dial(SessionContext<VideoDialSettings> sessionContext)
        {
            // Example: when called from Start on a thread that needs invoking, this posts Dial to
            // the Synchronizer and blocks. A later Connected state completes the work item with
            // true and the method returns; a false result is reported as a Failed error.
            if (this.Synchronizer.InvokeRequired)
            {
                this.Synchronizer.BeginDelayedInvoke(out this.m_workItem, new Action<SessionContext<VideoDialSettings>>(this.Dial), new object[]
                {
                    sessionContext
                });
                bool flag = (bool)this.Synchronizer.EndInvoke(this.m_workItem);
                this.m_workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!flag)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ProductErrorCauseIdentity.Failed, string.Empty));
                }
                return;
            }
            // Without a work item, as when Dial runs directly on the Synchronizer, no progress is
            // shown, no state events are watched, and Done has nothing to complete.
            if (this.m_workItem != null)
            {
                this.StartPeriodicTaskProgress(ServiceProgress.Initializing.ShortDescription());
                this.StateChanged += this.OnStateChanged;
            }
            // The cast throws InvalidCastException if the content is non-null and not a string.
            this.OnDial((string)sessionContext.Settings.PhoneNumber.Content);
        }
        
        private void OnDial(string phoneNumber)
        {
            if (!base.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(5.0), delegate(NokiaATHandler atHandler)
            {
                bool flag = false;
                // The three preparation commands run in order and must all succeed before
                // dialling; the first failure leaves flag false and the session ends as Failed.
                if (NokiaServiceExecuterSessionBase<VideoDialSettings, SessionResult>.GetAtStatus(atHandler.TestSystem(0)) && NokiaServiceExecuterSessionBase<VideoDialSettings, SessionResult>.GetAtStatus(atHandler.BearerServiceType(134, 1, 0)) && NokiaServiceExecuterSessionBase<VideoDialSettings, SessionResult>.GetAtStatus(atHandler.VideoTelephoneMode(1)))
                {
                    flag = true;
                    AutoResetEvent resultReceived = new AutoResetEvent(false);
                    atHandler.VideoDial(phoneNumber, delegate(ATResponse result)
                    {
                        // Any unexecuted dial command ends the session as Failed, not only a
                        // timeout as in the answer sessions.
                        if (!result.Executed)
                        {
                            this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), new object[]
                            {
                                ServiceProgress.Failed
                            });
                        }
                        resultReceived.Set();
                    });
                    // The report is sent right after the dial is issued and before its callback is
                    // awaited, so it is sent whatever the result.
                    this.SendProtocolReport(new DialAttemptReport(phoneNumber));
                    // Waits at most 5 seconds; after that the outcome comes from state changes or
                    // the monitor.
                    resultReceived.WaitOne(TimeSpan.FromSeconds(5.0), false);
                }
                if (!flag)
                {
                    this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), new object[]
                    {
                        ServiceProgress.Failed
                    });
                }
            }))
            {
                // Reached when UseAtHandlerAsync, given a 5-second timeout, returns false.
                this.Done(ServiceProgress.Failed);
            }
        }
        
        private void OnStateChanged(object sender, EventArgs e)
        {
            this.SetProgressText(this.State.ShortDescription());
            // Connected gives Terminated, Idle gives NoExecution, and other states only update the
            // progress text.
            switch (this.State)
            {
            case CallState.Connected:
                this.Done(ServiceProgress.Terminated);
                break;
            case CallState.Idle:
                this.Done(ServiceProgress.NoExecution);
                break;
            }
        }
        
        private void Done(ServiceProgress progress)
        {
            if (this.m_workItem != null)
            {
                this.SetProgressText(progress.ShortDescription());
                this.StateChanged -= this.OnStateChanged;
                this.StopPeriodicTaskProgress();
                // Only Terminated and Aborted complete the work item with true. Failed and
                // NoExecution give false, which Dial reports as a Failed error.
                this.m_workItem.Done(progress == ServiceProgress.Terminated || progress == ServiceProgress.Aborted);
            }
        }
    }
}
