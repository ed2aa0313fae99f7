/*
 * Runs one dial attempt and waits until the call connects, drops or is aborted. Start calls Dial,
 * which posts itself onto the synchronizer and blocks on the resulting work item. The posted run
 * subscribes to call-state changes, logs the attempt and sends the AT dial command. Done is
 * reached from the call-state handler, the abort handler or a failed dial; it stops progress
 * reporting, unsubscribes and completes the shared work item. Any exception out of Start triggers
 * a hang-up compensation before it is rethrown.
 */
using System;
using System.Runtime.ExceptionServices;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.VIA.AT;
using NORRIRA.Equipment.VIA.Messages;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Equipment.VIA.Modules;

namespace NORRIRA.Equipment.VIA.Executers
{
    using NORRIRA.ServiceModel;
    using NORRIRA.IdentityRepository;

    internal class DialExecuterSession : BaseServiceExecuterSession<DialSettingsParameters, SessionResult>
    {
        internal DialExecuterSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, VIAAtSupervisor atSupervisor, Action<DataFrame> sendLog, Func<Type, IChannelModule> findModule)
            : base(sessionContext, monitor, synchronizer, atSupervisor)
        {
            this.sendLog = sendLog;
            this.findModule = findModule;
        }

        private WorkItem workItem;
        private Action<DataFrame> sendLog;
        private Func<Type, IChannelModule> findModule;

        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // An abort ends the session as Failure, and Done turns that into a true work-item
            // result so the blocked caller wakes.
            sessionContext.RegisterAbortHandler(() => Done(ServiceProgress.Failure));
            try
            {
                Dial(sessionContext);
            }
            catch
            {
                OnStopped();
                throw;
            }
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing here also covers a session disposed before Done ran, such as after
                // an exception.
                CallStateChanged -= OnCallStateChanged;
            }
            base.OnDispose(disposing);
        }

        protected void OnStopped()
        {
            var hangUpModule = findModule(typeof(NORRIRA.Services.IHangUpExecuter)) as NORRIRA.Services.IHangUpExecuter;
            // Looks up the hang-up module and tries to undo the dial with it, allowing five
            // seconds.
            ServiceExecuterHelper.TryCompensate<DialSettingsParameters, HangUpSettingsParameters, SessionResult>(SessionContext, hangUpModule, TimeSpan.FromSeconds(5));
        }

        protected virtual bool OnDial(string number)
        {
            var success = false;
            // UseAtHandler is given three seconds, and the dial response is awaited for at most
            // ten; if no response arrives, success stays false.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), delegate(VIAAtHandler atHandler)
            {
                var resultReceived = new System.Threading.AutoResetEvent(false);
                atHandler.Dial(number, delegate(ATResponse result)
                {
                    success = result.Executed;
                    resultReceived.Set();
                });
                resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
            });

            return success;
        }

        private void Dial(SessionContext<DialSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                // The work item is kept in the field so the posted run and Done can complete it.
                // EndInvoke blocks until then, and its bool is cast as success: Done passes true
                // only for Success or Failure. A Warning, from a dropped call or a failed dial,
                // therefore ends in a HardwareFailure report.
                Synchronizer.BeginDelayedInvoke(out workItem, new Action<SessionContext<DialSettingsParameters>>(Dial), new object[] { sessionContext });
                bool success = (bool)Synchronizer.EndInvoke(workItem);
                // Cleared so that a later Done, for example from the abort handler, does not touch
                // the finished work item.
                workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!success)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HardwareFailure, string.Empty));
                }
                return;
            }

            // A non-null work item marks the posted run. A direct call already on the synchronizer
            // thread skips call-state tracking and returns right after dialing.
            if (workItem != null)
            {
                this.StartPeriodicTaskProgress(ServiceProgress.GettingResult.ShortDescription());
                CallStateChanged += OnCallStateChanged;
            }
            if (!Dial(sessionContext.Settings.PhoneNumber.Content))
            {
                Done(ServiceProgress.Warning);
            }
        }

        private bool Dial(string number)
        {
            sendLog(new VIAMessage(new DialAttemptReport(number), NORRIRA.Equipment.VIA.Messages.Enums.Direction.Internal));

            return OnDial(number);
        }

        private void OnCallStateChanged(object sender, EventArgs e)
        {
            this.SetProgressText(CallState.ShortDescription());
            switch (CallState)
            {
                case CallState.Connected:
                    Done(ServiceProgress.Success);
                    break;
                case CallState.Disconnected:
                    Done(ServiceProgress.Warning);
                    break;
            }
        }

        private void Done(ServiceProgress progress)
        {
            this.SetProgressText(progress.ShortDescription());
            CallStateChanged -= OnCallStateChanged;
            this.StopPeriodicTaskProgress();
            if (workItem != null)
            {
                // Example: CallState.Disconnected gives Warning, so the work item gets false and
                // the waiting caller reports a hardware failure.
                workItem.Done(progress == ServiceProgress.Success || progress == ServiceProgress.Failure);
            }
        }
    }
}
