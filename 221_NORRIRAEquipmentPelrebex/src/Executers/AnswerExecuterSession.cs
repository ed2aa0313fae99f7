/*
 * Runs one "answer an incoming call" session for a channel and reports its outcome through a work
 * item. Start hands control to Answer, which, if called off the synchronizer thread, re-schedules
 * itself there and blocks the caller until the work item completes. On the synchronizer it
 * subscribes to call-state changes and waits for a ring. An IncomingCall starts a 2000-tick timer
 * whose expiry sends the AT answer command. A later Active, Idle, failed command, or abort ends
 * the session through Done.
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

    internal class AnswerExecuterSession : PelrebexExecuterBaseSession<AnswerSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Selects which switch in OnCallStateChanged applies. It is true from setup until the
        /// first IncomingCall, and false afterwards while the answer is pending.
        /// </summary>
        private bool waitForIncommingCall;
        /// <summary>
        /// Filled by BeginDelayedInvoke on the calling thread and completed by Done. Answer running
        /// on the synchronizer with this still null is treated as a failure.
        /// </summary>
        private WorkItem workItem;
        private SynchronizeTimer delayedAnswerTimer;

        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // An abort goes through OnStopped, which completes the session as Stopped.
            sessionContext.RegisterAbortHandler(OnStopped);
            Answer(sessionContext);
            return new SessionResult();
        }

        protected override void OnAttachSynchronizer()
        {
            // The timer is registered before the base attach, so its Elapsed event is driven by
            // the same synchronizer as the rest of the session.
            AddTimer(delayedAnswerTimer);
            base.OnAttachSynchronizer();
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

                if (delayedAnswerTimer != null)
                {
                    ChannelModule.RemoveTimer(delayedAnswerTimer);
                    delayedAnswerTimer = null;
                }
            }
            base.OnDispose(disposing);
        }

        internal AnswerExecuterSession(SessionContext<AnswerSettingsParameters> sessionContext)
            : base(sessionContext)
        {
            // The answer is not sent at the first ring; it goes out 2000 ticks later, when Elapsed
            // calls OnAnswer.
            delayedAnswerTimer = new SynchronizeTimer(2000);
            delayedAnswerTimer.Elapsed += (s, e) => { OnAnswer(); };
        }

        private void Answer(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            if (InvokeRequired)
            {
                // The caller thread only queues this same method with the context, then waits in
                // EndInvoke until Done completes the work item.
                BeginDelayedInvoke(out workItem, new Action<SessionContext<AnswerSettingsParameters>>(Answer), sessionContext);
                bool success = (bool)EndInvoke(workItem);
                workItem = null;
                // Cancellation or failure of the context is raised before the success flag is
                // checked, so those take precedence over AnswerFailure.
                sessionContext.ThrowIfCancelledOrFailed();
                if (!success)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.AnswerFailure, ErrorCauseIdentity.AnswerFailure.StringValue()));
                }
                return;
            }

            // Reaching the synchronizer path without a work item means no caller is waiting for a
            // result, so the answer is refused.
            if (workItem == null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.AnswerFailure, ErrorCauseIdentity.AnswerFailure.StringValue()));
            }

            StartPeriodicTaskProgress(ServiceProgress.WaitingForCall.ShortDescription());
            CallStateChanged += OnCallStateChanged;
            waitForIncommingCall = true;
        }

        private void OnAnswer()
        {
            // Stopping here makes the timer act as a one-shot for each ring.
            delayedAnswerTimer.Stop();
            bool success = false;
            // Waits up to 5 seconds for the AT handler and then up to 10 seconds for its callback.
            // A timeout leaves success false. Success only means the command was executed; the
            // session result still comes from the next call state.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), atHandler =>
            {
                AutoResetEvent done = new AutoResetEvent(false);
                atHandler.Answer(result =>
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

            if (waitForIncommingCall)
            {
                switch (CallState)
                {
                    case CallState.Active:
                        // An Active or originating call before any ring means the line is busy
                        // with another call, so the session fails.
                        Done(ServiceProgress.Failed);
                        break;

                    case CallState.IncomingCall:
                        waitForIncommingCall = false;
                        delayedAnswerTimer.Start();
                        break;

                    case CallState.OriginatingCall:
                        Done(ServiceProgress.Failed);
                        break;
                }
            }
            else
            {
                switch (CallState)
                {
                    case CallState.Active:
                        // After the answer is sent, Active means the call was taken and Idle means
                        // it dropped. Other states only update the progress text.
                        Done(ServiceProgress.Success);
                        break;

                    case CallState.Idle:
                        Done(ServiceProgress.Failed);
                        break;
                }
            }
        }

        private void Done(ServiceProgress progress)
        {
            // Done can come from the timer path, a call state or an abort, so every step undoes
            // setup without assuming which one triggered it.
            delayedAnswerTimer.Stop();
            SetProgressText(progress.ShortDescription());
            CallStateChanged -= OnCallStateChanged;
            StopPeriodicTaskProgress();
            if (workItem != null)
            {
                // Stopped and Success complete the work item with true; Failed completes it with
                // false.
                workItem.Done(progress == ServiceProgress.Stopped || progress == ServiceProgress.Success);
            }
        }
    }
}
