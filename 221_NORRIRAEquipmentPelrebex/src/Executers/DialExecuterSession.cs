/*
 * Runs one outgoing-dial session for a channel and reports its outcome through a work item. Start
 * hands control to Dial, which, off the synchronizer thread, re-schedules itself there and blocks
 * until the work item completes. On the synchronizer it subscribes to call-state changes, logs a
 * dial-attempt report and sends the AT dial command. A later Active, Idle, failed command, or
 * abort ends the session through Done.
 */
namespace NORRIRA.Equipment.Pelrebex.Executers
{
    using System;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.Pelrebex.AT;
    using NORRIRA.Equipment.Pelrebex.LogBuilders;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.SettingsModel;

    internal partial class DialExecuterSession : PelrebexExecuterBaseSession<DialSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Set by BeginDelayedInvoke on the calling thread and completed by Done. It is null while
        /// no caller is waiting.
        /// </summary>
        private WorkItem workItem;
  
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // An abort completes the session as Stopped through Done directly.
            sessionContext.RegisterAbortHandler(() => { Done(ServiceProgress.Stopped); });
            Dial(sessionContext);
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                CallStateChanged -= OnCallStateChanged;
            }
            base.OnDispose(disposing);
        }

        private void Dial(SessionContext<DialSettingsParameters> sessionContext)
        {
            if (InvokeRequired)
            {
                // The calling thread queues Dial on the synchronizer and blocks in EndInvoke until
                // Done completes the work item.
                BeginDelayedInvoke(out workItem, new Action<SessionContext<DialSettingsParameters>>(Dial), sessionContext);
                bool success = (bool)EndInvoke(workItem);
                workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!success)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DialFailure, ErrorCauseIdentity.DialFailure.StringValue()));
                }
                return;
            }

            // A synchronizer-side run without a work item has nobody to report to, so it is
            // reported as DialFailure.
            if (workItem == null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DialFailure, ErrorCauseIdentity.DialFailure.StringValue()));
            }

            StartPeriodicTaskProgress(ServiceProgress.OutgoingCall.ShortDescription());
            // The subscription comes before the dial command so that a state change caused by
            // dialing is not missed.
            CallStateChanged += OnCallStateChanged;

            // Dial
            OnDial(sessionContext.Settings.PhoneNumber);
        }

        private void OnDial(PhoneNumber phoneNumber)
        {
            // The attempt, with the number's content, is sent as an internal report frame before
            // the command, so it is logged even when the dial fails.
            SendFrame(new LogFrame(LogFrame.InternalReportHeader, new DialAttemptReport(phoneNumber.Content)));

            bool success = false;
            // Waits up to 5 seconds for the AT handler and 10 seconds for its callback. A timeout
            // leaves success false and ends the session as Failed.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), atHandler =>
            {
                AutoResetEvent done = new AutoResetEvent(false);
                atHandler.Dial(phoneNumber.Content, result =>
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

            // Idle means the call ended or never connected, and Active means it was answered.
            // Other states only refresh the progress text.
            switch (CallState)
            {
                case CallState.Idle:
                    Done(ServiceProgress.Failed);
                    break;

                case CallState.Active:
                    Done(ServiceProgress.Success);
                    break;
            }
        }

        private void Done(ServiceProgress progress)
        {
            SetProgressText(progress.ShortDescription());
            CallStateChanged -= OnCallStateChanged;
            StopPeriodicTaskProgress();
            if (workItem != null)
            {
                // Only Stopped or Success complete the work item with true.
                workItem.Done(progress == ServiceProgress.Stopped || progress == ServiceProgress.Success);
            }
        }
    }
}
