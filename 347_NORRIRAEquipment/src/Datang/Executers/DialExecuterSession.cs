/*
 * Places an outgoing call through the AT command handler and blocks the caller until the call
 * connects, fails or is aborted. Dial moves itself onto the synchronizer thread through a delayed
 * work item and waits on it. OnDial then sends the AT dial command and logs the attempt. The
 * call-state event or a failure callback reaches Done, which completes the work item, and its
 * result tells the waiting Dial whether to report DialFailed. If Dial throws, a hang-up executer
 * is asked to compensate.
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
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Equipment.Norvelio;

namespace NORRIRA.Equipment.Datang.Executers
{
    internal class DialExecuterSession : DatangExecuterSessionBase<DialSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Assigned by BeginDelayedInvoke while the caller waits and cleared once EndInvoke
        /// returns; Done completes it, so a non-null value means some thread is waiting for the
        /// dial's outcome.
        /// </summary>
        private WorkItem workItem;
        private Action<DataFrame> sendFrameHandler;
        private Func<Type, IChannelModule> findModuleHandler;

        /// <summary>
        /// An abort goes through Done(Stopped), which completes the work item as a success, so no
        /// DialFailed error is reported for it.
        /// </summary>
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            sessionContext.RegisterAbortHandler(() =>
            {
                Done(ServiceProgress.Stopped);
            });

            try
            {
                Dial(sessionContext);
            }
            catch
            {
                // Any exception, including cancellation or DialFailed from Dial, queues a hang-up
                // before it is rethrown to the caller.
                OnStopped();
                throw;
            }

            return new SessionResult();
        }

        public DialExecuterSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor,
            Synchronizer synchronizer, DatangAtSupervisor atSupervisor, Action<DataFrame> sendFrameHandler, Func<Type, IChannelModule> findModuleHandler)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor)
        {
            this.sendFrameHandler = sendFrameHandler;
            this.findModuleHandler = findModuleHandler;
        }

        /// <summary>
        /// Queues the compensation on the synchronizer. It finds the hang-up executer through
        /// findModuleHandler and gives TryCompensate a 5 second limit.
        /// </summary>
        protected void OnStopped()
        {
            Synchronizer.BeginInvoke(new Action(() =>
            {
                IHangUpExecuter defaultHangUpExecuter = findModuleHandler(typeof(IHangUpExecuter)) as IHangUpExecuter;
                ServiceExecuterHelper.TryCompensate(SessionContext, defaultHangUpExecuter, TimeSpan.FromSeconds(5));
            }));
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Delegates compare equal by target and method, so this removes the handler even
                // when Done never ran.
                CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);
            }

            base.OnDispose(disposing);
        }

        private void Dial(SessionContext<DialSettingsParameters> sessionContext)
        {
            // Off the synchronizer thread, this method reschedules itself there and blocks until
            // Done completes the work item. The bool is true only for Completed or Stopped.
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginDelayedInvoke(out workItem,
                    new Action<SessionContext<DialSettingsParameters>>(Dial),
                    new object[] { sessionContext });
                bool success = (bool)Synchronizer.EndInvoke(workItem);
                workItem = null;

                sessionContext.ThrowIfCancelledOrFailed();

                // For example, if the AT callback reports the dial as not executed, onFailure runs
                // Done(DialFailed), EndInvoke yields false and DialFailed is reported here.
                if (!success)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DialFailed, string.Empty));
                }

                return;
            }

            // Without a pending work item nothing waits for a result. Failure is then ignored, and
            // no progress or call-state tracking starts.
            Action defaultPeriodicHandler = () => { };

            if (workItem != null)
            {
                StartPeriodicTaskProgress(ServiceProgress.DialStarted.ShortDescription());

                // From here the call state decides the outcome: Connected completes the dial and
                // Disconnected fails it.
                CallStateChanged += new EventHandler<EventArgs>(OnCallStateChanged);

                defaultPeriodicHandler = () =>
                {
                    Done(ServiceProgress.DialFailed);
                };
            }

            OnDial(sessionContext.Settings.PhoneNumber.Content, defaultPeriodicHandler);
        }

        private void OnDial(string phoneNumber, Action onFailure)
        {
            // When UseAtHandlerAsync returns false within its 3 second limit, the failure action
            // is queued here instead of by the callback.
            if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3),
                atHandler =>
                {
                    AutoResetEvent resultReceived = new AutoResetEvent(false);

                    atHandler.Dial(phoneNumber, result =>
                    {
                        if (!result.Executed)
                        {
                            // The failure action is marshalled onto the synchronizer, because Done
                            // touches session state owned by that thread.
                            Synchronizer.BeginInvoke(onFailure);
                        }

                        resultReceived.Set();
                    });

                    sendFrameHandler(new LogFrame(LogFrame.InternalReportHeader, new DialAttemptReport(phoneNumber)));

                    // Holds the AT handler for up to 10 seconds until the dial command answers. A
                    // timeout only ends this wait, and the outcome is still left to call-state
                    // changes or abort.
                    resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
                }))
            {
                Synchronizer.BeginInvoke(onFailure);
            }
        }

        private void OnCallStateChanged(object sender, EventArgs e)
        {
            SetProgressText(CallState.ShortDescription());
            switch (CallState)
            {
                case CallState.Connected:
                    Done(ServiceProgress.Completed);
                    break;
                case CallState.Disconnected:
                    Done(ServiceProgress.Failed);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only Completed and Stopped count as success. DialFailed and Failed make the waiting Dial
        /// report an error.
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
