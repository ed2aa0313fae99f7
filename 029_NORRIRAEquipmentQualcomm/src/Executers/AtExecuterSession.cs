/*
 * Sends one AT command taken from the settings and reports whether it ran. Start registers an
 * abort handler and calls AT, which, when called off the synchronizer thread, queues itself as a
 * delayed work item and blocks on EndInvoke. On the synchronizer thread it starts periodic
 * progress and sends the command asynchronously. The command callback posts Done back through the
 * synchronizer, and Done completes the shared m_workItem, whose boolean result decides whether AT
 * returns quietly or reports CommandExecutionFailed.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.Services.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    class AtExecuterSession : BaseServiceExecuterSession<ATSettings, SessionResult>
    {
        /// <summary>
        /// Set while a queued AT call is pending and cleared after EndInvoke; Done does nothing
        /// while it is null, so callbacks or aborts that arrive afterwards are ignored.
        /// </summary>
        private WorkItem m_workItem;

        public override SessionResult Start(SessionContext<ATSettings> sessionContext)
        {
            sessionContext.RegisterAbortHandler(() => { Done(ServiceProgress.Aborted); });
            AT(sessionContext);
            return new SessionResult();
        }

        public AtExecuterSession(SessionContext<ATSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor) : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor) { }

        private void AT(SessionContext<ATSettings> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                // Re-enters AT on the synchronizer thread, where m_workItem is already set, which
                // is what turns on periodic progress below.
                Synchronizer.BeginDelayedInvoke(out m_workItem, (Action<SessionContext<ATSettings>>)AT, sessionContext);
                object result = Synchronizer.EndInvoke(m_workItem);
                m_workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                // Cancellation is checked first, so an abort surfaces as a cancel rather than a
                // command failure; a true result ends quietly, while false or null reports
                // failure.
                if (result != null && (bool)result) return;
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CommandExecutionFailed, string.Empty));
                return;
            }
            if (m_workItem != null) StartPeriodicTaskProgress(ServiceProgress.Busy.ShortDescription());
            OnAT(sessionContext);
        }

        private void OnAT(SessionContext<ATSettings> sessionContext)
        {
            string command = sessionContext.Settings.ATCommand;
            // A leading "!!" is stripped, so "!!ATI" is sent as "ATI".
            if (command.StartsWith("!!", StringComparison.CurrentCultureIgnoreCase))
            {
                command = command.Substring(2);
            }
            // If the handler cannot be used at all, Done(Failed) runs at once on the calling
            // thread.
            if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), atHandler =>
            {
                System.Threading.AutoResetEvent resultReceived = new System.Threading.AutoResetEvent(false);
                atHandler.Timeout = sessionContext.Settings.ATTimeout;
                atHandler.SendCommand(command, result =>
                {
                    if (result.Executed)
                    {
                        Synchronizer.BeginInvoke((Action<ServiceProgress>)Done, ServiceProgress.Completed);
                    }
                    else
                        Synchronizer.BeginInvoke((Action<ServiceProgress>)Done, ServiceProgress.Failed);
                    resultReceived.Set();
                });
                // Holds the handler up to five seconds for the reply; the outcome reaches the
                // session only through the callback's Done calls.
                resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
            })) Done(ServiceProgress.Failed);
        }

        private void Done(ServiceProgress progress)
        {
            if (m_workItem == null) return;
            SetProgressText(progress.ShortDescription());
            StopPeriodicTaskProgress();
            // Passes true for Completed and Aborted, and false for Failed or any other progress.
            m_workItem.Done(progress == ServiceProgress.Completed || progress == ServiceProgress.Aborted);
        }
    }
}
