/*
 * Runs a single AT command on the attached Nokia equipment as a session. Start routes cancellation
 * to Done and calls AT. When AT is called off the synchronizer's thread, it reschedules itself
 * there through a work item held in m_workItem and then checks the outcome. On the synchronizer
 * thread, OnAT obtains an AT handler, checks the system status and sends the command. Every
 * completion path ends in Done, which stops progress reporting and completes the shared work item.
 */
using System;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Equipment.Nokia
{
    internal class AtExecuterSession : NokiaServiceExecuterSessionBase<ATSettings, SessionResult>
    {
        /// <summary>
        /// Set by BeginDelayedInvoke and cleared after EndInvoke; while it is non-null, Done
        /// completes it and progress reporting is running.
        /// </summary>
        private WorkItem m_workItem;

        public AtExecuterSession(SessionContext<ATSettings> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel)
            : base(sessionContext, synchronizer, channel) { }

        #region NokiaExecuter Members
        public override SessionResult Start(SessionContext<ATSettings> sessionContext)
        {
            // A cancel completes the pending work item with true, which leaves
            // ThrowIfCancelledOrFailed in AT to report the cancellation.
            sessionContext.RegisterAbortHandler(delegate
            {
                Done(ServiceProgress.Cancelled);
            });

            AT(sessionContext);
            return new SessionResult();
        }
        #endregion

        #region Session Methods
        private void AT(SessionContext<ATSettings> sessionContext)
        {
            if (((TaskSynchronizer)Synchronizer).InvokeRequired)
            {
                Synchronizer.BeginDelayedInvoke(out m_workItem, new Action<SessionContext<ATSettings>>(AT), new object[] { sessionContext });
                // Done completes the work item with false only for Failed, and cancellation and
                // failure are thrown first, so ATCommandNotAllowed is reported only for a false
                // result that gets past that check.
                Boolean result = (Boolean)Synchronizer.EndInvoke(m_workItem);
                m_workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (result == false)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ATCommandNotAllowed, String.Empty));
                }
                return;
            }

            // Non-null only when AT was reached through the delayed invoke above; a direct call on
            // the synchronizer thread shows no progress.
            if (m_workItem != null)
            {
                StartPeriodicTaskProgress(ServiceProgress.Preparing.ShortDescription());
            }
            OnAT(sessionContext.Settings.ATCommand, sessionContext.Settings.ATTimeout);
        }

        private void OnAT(String atCommand, TimeSpan timeout)
        {
            // Strips a leading prefix case-insensitively, e.g. "at+cgmi" becomes "+cgmi"; the
            // remainder is what SendCommand receives.
            if (atCommand.StartsWith("AT", StringComparison.CurrentCultureIgnoreCase))
            {
                atCommand = atCommand.Substring(2);
            }

            // If no handler is obtained within 3 s the call returns false and the session fails at
            // once on this thread.
            if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), (atHandler) =>
            {
                // TestSystem(0) must answer with an Ok status frame; a null or other frame fails
                // the session without sending the command.
                if( GetAtStatus( atHandler.TestSystem(0) ) )
                {
                    AutoResetEvent resultReceived = new AutoResetEvent(false);
                    atHandler.Timeout = timeout;
                    atHandler.SendCommand(atCommand, (result) =>
                    {
                        if (result.Executed)
                        {
                            // Posted through the synchronizer so that Done runs on its thread,
                            // like the rest of the session.
                            Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Done);
                        }
                        else
                        {
                            Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Failed);
                        }
                        resultReceived.Set();
                    });

                    // Holds the handler for at most 5 s waiting for the reply; if the wait times
                    // out, no Done is posted from here.
                    resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
                }
                else
                {
                    Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Failed);
                }
            }))
            {
                Done(ServiceProgress.Failed);
            }
        }

        private void Done(ServiceProgress progress)
        {
            if (m_workItem != null)
            {
                SetProgressText(progress.ShortDescription());
                StopPeriodicTaskProgress();
                // Done and Cancelled complete the work item as success; Failed completes it as
                // failure.
                m_workItem.Done(progress == ServiceProgress.Done ||
                                progress == ServiceProgress.Cancelled);
            }
        }
        #endregion
    }
}
