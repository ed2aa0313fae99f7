/*
 * Ends the current call through the AT command handler and blocks the caller until the call is
 * disconnected, the command fails or the session is aborted. HangUp re-runs itself on the
 * synchronizer thread as a delayed work item and waits for its boolean result. OnHangUp sends the
 * AT hang-up command and logs a hang-up report. Done completes the work item when a Disconnected
 * call state, a failure callback or an abort arrives.
 */
using System;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Datang.AT;
using NORRIRA.Equipment.Datang.LogBuilders;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Datang.Executers
{
    internal class HangUpExecuterSession : DatangExecuterSessionBase<HangUpSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Non-null only while a caller is blocked in EndInvoke; Done completes it to release that
        /// caller.
        /// </summary>
        private WorkItem workItem;
        private Action<DataFrame> sendFrameHandler;

        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // An abort completes the work item as a success through Done(Stopped), so HangUpFailed
            // is not reported for it.
            sessionContext.RegisterAbortHandler(() =>
            {
                Done(ServiceProgress.Stopped);
            });

            HangUp(sessionContext);

            return new SessionResult();
        }

        public HangUpExecuterSession(SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor, Action<DataFrame> sendFrameHandler)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor)
        {
            this.sendFrameHandler = sendFrameHandler;
        }

        /// <summary>
        /// Removes the call-state handler if the session is disposed before Done has unsubscribed
        /// it.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);
            }

            base.OnDispose(disposing);
        }

        private void HangUp(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // Off the synchronizer thread, this method schedules itself there and waits. Example:
            // the AT handler can't be obtained, onFailure runs Done(Failed), EndInvoke returns
            // false and HangUpFailed is reported.
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginDelayedInvoke(out workItem,
                    new Action<SessionContext<HangUpSettingsParameters>>(HangUp),
                    new object[] { sessionContext });
                bool success = (bool)Synchronizer.EndInvoke(workItem);
                workItem = null;

                sessionContext.ThrowIfCancelledOrFailed();

                if (!success)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HangUpFailed, string.Empty));
                }

                return;
            }

            // When no work item is pending, no one waits, so a failure changes nothing.
            Action onFailure = () => { };
            if (workItem != null)
            {
                StartPeriodicTaskProgress(ServiceProgress.HangUpStarted.ShortDescription());

                // A Disconnected state is what completes the hang-up; all other states only update
                // the progress text.
                CallStateChanged += new EventHandler<EventArgs>(OnCallStateChanged);

                onFailure = () =>
                {
                    Done(ServiceProgress.Failed);
                };
            }

            OnHangUp(onFailure);
        }

        private void OnHangUp(Action onFailure)
        {
            // UseAtHandlerAsync returning false within its 3 second limit means the command never
            // ran, so the failure is queued directly.
            if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3),
                atHandler =>
                {
                    AutoResetEvent resultReceived = new AutoResetEvent(false);

                    atHandler.HangUp(result =>
                    {
                        if (!result.Executed)
                        {
                            // The failure is marshalled to the synchronizer, where Done and the
                            // work item are handled.
                            Synchronizer.BeginInvoke(onFailure);
                        }

                        resultReceived.Set();
                    });

                    sendFrameHandler(new LogFrame(LogFrame.InternalReportHeader, new HangUpReport()));

                    // Waits up to 10 seconds for the command's answer while holding the handler.
                    // On timeout the outcome still comes from call state or abort.
                    resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
                }))
            {
                Synchronizer.BeginInvoke(onFailure);
            }
        }

        private void OnCallStateChanged(object sender, EventArgs e)
        {
            SetProgressText(CallState.ShortDescription());

            if (CallState == CallState.Disconnected)
            {
                Done(ServiceProgress.Completed);
            }
        }

        /// <summary>
        /// Completed and Stopped release the waiting HangUp with success, and Failed releases it
        /// with failure.
        /// </summary>
        private void Done(ServiceProgress progress)
        {
            SetProgressText(progress.ShortDescription());
            CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);
            StopPeriodicTaskProgress();
            if (workItem != null)
            {
                workItem.Done(progress == ServiceProgress.Completed || progress == ServiceProgress.Stopped);
            }
        }
    }
}
