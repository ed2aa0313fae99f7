/*
 * Hangs up the current call through the AT supervisor as a cancellable service session. Start
 * moves the work onto the synchronizer thread and blocks until the queued run finishes its work
 * item. That run subscribes to call-state changes, may start a timer that resends the hang-up, and
 * sends the first command. Done stops the timer, unsubscribes and finishes the work item;
 * cancelling, a failed command or a call state of None each lead to it.
 */
using System;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.VIA.AT;
using NORRIRA.Equipment.VIA.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA.Messages;
using NORRIRA.Equipment.VIA.Messages.Enums;
using NORRIRA.Equipment.Framework.InternalReports;

namespace NORRIRA.Equipment.VIA.Executers
{
    internal class HangUpExecuterSession :
        BaseServiceExecuterSession<HangUpSettingsParameters, NORRIRA.ServiceModel.SessionResult>
    {
        public override NORRIRA.ServiceModel.SessionResult Start(
            NORRIRA.ServiceModel.SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // Can be cancelled by user.
            sessionContext.RegisterAbortHandler(() => {
                    // User cancellation goes through Done too, so the blocked caller resumes.
                    Done(ServiceProgress.Cancelled);
                });

            HangUp(sessionContext);
            
            return new NORRIRA.ServiceModel.SessionResult();
        }


        /// <summary>
        /// Set by the delayed invoke while a caller is blocked on it; the synchronizer-thread
        /// branch of HangUp takes a non-null value to mean it must finish it through Done.
        /// </summary>
        private WorkItem workItem;
        private SynchronizeTimer repeatTimer;
        private readonly Action<DataFrame> sendLog;

        /// <summary>
        /// Sets interval between hang up commands.
        /// </summary>
        public int RepeatInterval { get; set; }

        #region Construction

        internal HangUpExecuterSession(
            SessionContext<HangUpSettingsParameters>
                sessionContext,
            IEquipmentMonitor monitor,
            Synchronizer synchronizer,
            VIAAtSupervisor atSupervisor,
            Action<DataFrame> sendLog)
            : base(sessionContext, monitor, synchronizer, atSupervisor)
        {
            // Zero keeps the repeat timer off; a positive value set before Start resends the
            // hang-up at that interval until Done stops the timer.
            RepeatInterval = 0;

            repeatTimer = new SynchronizeTimer();
            // Repeats call OnHangUp directly, so they are not logged and their result is ignored.
            repeatTimer.Elapsed += (s, a) => {
                    // Hang up
                    OnHangUp();
                };
            repeatTimer.SynchronizingObject = Synchronizer;

            this.sendLog = sendLog;
        }

        protected override void OnDispose(bool disposing)
        {
            // Unregister all event handlers.
            if (disposing)
            {
                CallStateChanged -= OnCallStateChanged;

                if (repeatTimer != null)
                {
                    repeatTimer.Stop();
                    repeatTimer.Dispose();
                    repeatTimer = null;
                }
            }

            base.OnDispose(disposing);
        }
        #endregion

        #region General operations
        protected virtual bool OnHangUp()
        {
            var success = false;
            // If no reply arrives within the 10-second wait, success stays false, as it does when
            // the reply says not executed.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                atHandler => {
                    var resultReceived = new System.Threading.AutoResetEvent(false);
                    atHandler.HangUp(result => {
                        success = result.Executed;
                        resultReceived.Set();
                    });
                    resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
                });
            return success;
        }
        #endregion

        #region Internal operations
        private void HangUp(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                // Off the synchronizer thread, this same method is queued onto it and the caller
                // blocks for a bool result.
                Synchronizer.BeginDelayedInvoke(out workItem, new Action<SessionContext<HangUpSettingsParameters>>(HangUp), new object[] { sessionContext });
                var hangUpResult = (bool)Synchronizer.EndInvoke(workItem);
                workItem = null;

                // A cancellation or reported failure is raised first, so a false result becomes
                // VIAHangupFailed only when neither applies.
                sessionContext.ThrowIfCancelledOrFailed();

                if (!hangUpResult)
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.VIAHangupFailed, string.Empty));

                return;
            }

            // Only the queued run subscribes and starts progress; a direct call on the
            // synchronizer thread sends one hang-up and checks the state once.
            if (workItem != null)
            {
                CallStateChanged += OnCallStateChanged;

                StartPeriodicTaskProgress(ServiceProgress.HangingUp.ShortDescription());

                if (RepeatInterval > 0)
                {
                    repeatTimer.Interval = RepeatInterval;
                    repeatTimer.Start();
                }
            }

            if (!HangUp())
                Done(ServiceProgress.Failed);

            // Checks the current state at once, so a call that is already gone completes without
            // waiting for a change event.
            OnCallStateChanged(null, null);
        }

        private bool HangUp()
        {
            // Log hangup operation
            sendLog(new VIAMessage(new HangUpReport(), Direction.Internal));
            return OnHangUp();
        }

        private void OnCallStateChanged(object sender, EventArgs e)
        {
            SetProgressText(CallState.ShortDescription());

            switch (CallState)
            {
                // Other states only update the progress text and keep waiting.
                case NORRIRA.Equipment.Framework.CallState.None:
                    Done(ServiceProgress.Completed);

                    break;
            }
        }

        private void Done(ServiceProgress progress)
        {
            repeatTimer.Stop();

            SetProgressText(progress.ShortDescription());

            CallStateChanged -= OnCallStateChanged;
            StopPeriodicTaskProgress();

            // Completed and Cancelled finish the work item with true, Failed with false.
            if (workItem != null)
                workItem.Done(progress == ServiceProgress.Completed || progress == ServiceProgress.Cancelled);
        }
        #endregion
    }
}
