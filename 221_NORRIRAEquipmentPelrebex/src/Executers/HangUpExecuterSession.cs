/*
 * Runs one hang-up session for a channel and reports its outcome through a work item. Start hands
 * control to HangUp, which, off the synchronizer thread, re-schedules itself there and blocks
 * until the work item completes. On the synchronizer it subscribes to call-state changes and sends
 * the AT hang-up command. An Idle state, a failed command, or a stop ends the session through
 * Done.
 */
namespace NORRIRA.Equipment.Pelrebex.Executers
{
    using System;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Pelrebex.AT;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.SettingsModel;

    internal partial class HangUpExecuterSession : PelrebexExecuterBaseSession<HangUpSettingsParameters, SessionResult>
    {
        private WorkItem workItem;

        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // The abort handler and the OnStopped override both end the session as Stopped.
            sessionContext.RegisterAbortHandler(() => { Done(ServiceProgress.Stopped); });
            HangUp(sessionContext);
            return new SessionResult();
        }

        protected override void OnStopped()
        {
            base.OnStopped();
            Done(ServiceProgress.Stopped);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                CallStateChanged -= OnCallStateChanged;
            }
            base.OnDispose(disposing);
        }

        private void HangUp(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            if (InvokeRequired)
            {
                // The calling thread queues HangUp on the synchronizer and waits in EndInvoke for
                // Done to complete the work item.
                BeginDelayedInvoke(out workItem, new Action<SessionContext<HangUpSettingsParameters>>(HangUp), sessionContext);
                bool success = (bool)EndInvoke(workItem);
                workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!success)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HangUpFailure, ErrorCauseIdentity.HangUpFailure.StringValue()));
                }
                return;
            }

            // Without a work item no caller is waiting, so the run is reported as HangUpFailure.
            if (workItem == null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HangUpFailure, ErrorCauseIdentity.HangUpFailure.StringValue()));
            }

            // Subscribing before the command ensures the resulting Idle transition is seen.
            CallStateChanged += OnCallStateChanged;
            StartPeriodicTaskProgress(ServiceProgress.HangingUp.ShortDescription());

            OnHangUp();
        }

        private void OnHangUp()
        {
            bool success = false;

            // Waits up to 5 seconds for the AT handler and up to 10 seconds for the callback. A
            // timeout leaves success false.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), atHandler =>
            {
                AutoResetEvent done = new AutoResetEvent(false);
                atHandler.HangUp(result =>
                {
                    success = result.Executed;
                    done.Set();
                });

                done.WaitOne(TimeSpan.FromSeconds(10), false);
            });

            if (!success)
            {
                Done(ServiceProgress.Failed);
            }
        }

        private void OnCallStateChanged(object sender, EventArgs e)
        {
            SetProgressText(CallState.ShortDescription());

            // Only Idle completes the session. Any other state just updates the progress text.
            if (CallState == CallState.Idle)
            {
                Done(ServiceProgress.Success);
            }
        }

        private void Done(ServiceProgress progress)
        {
            SetProgressText(progress.ShortDescription());
            CallStateChanged -= OnCallStateChanged;
            StopPeriodicTaskProgress();
            if (workItem != null)
            {
                // Stopped and Success report true; Failed reports false.
                workItem.Done(progress == ServiceProgress.Stopped || progress == ServiceProgress.Success);
            }
        }
    }
}
