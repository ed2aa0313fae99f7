/*
 * Sends one AT command, taken with its timeout from the session settings, through the channel's AT
 * supervisor and blocks the caller until the reply or a failure is known. Start calls AT, which
 * queues itself on the Synchronizer and waits in EndInvoke. The queued run calls OnAT, whose reply
 * callback posts Done back to the synchronizer, and Done completes the shared work item with true
 * for Finished or Aborted.
 */
using System;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.HiSilicon.AT;
using NORRIRA.Equipment.HiSilicon.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.HiSilicon.Services
{
    internal partial class AtExecuterSession : HiSiliconServiceExecuterBaseSession<ATSettings, SessionResult>
    {
        /// <summary>
        /// Set by BeginDelayedInvoke and cleared after EndInvoke; Done does nothing while it is
        /// null, so late replies or aborts are ignored.
        /// </summary>
        private WorkItem workItem;

        /// <summary>
        /// Start irequest session.
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <returns></returns>
        public override SessionResult Start(SessionContext<NORRIRA.Services.Settings.ATSettings> sessionContext)
        {
            sessionContext.RegisterAbortHandler(this.OnStopped);
            this.AT(sessionContext);
            return new SessionResult();
        }

        private void AT(SessionContext<ATSettings> sessionContext)
        {
            if (this.Synchronizer.InvokeRequired)
            {
                this.Synchronizer.BeginDelayedInvoke(out this.workItem,
                    new Action<SessionContext<ATSettings>>(this.AT), sessionContext);
                // Receives the value passed to workItem.Done: false for Failed, which is then
                // reported as UnknownATError.
                bool statusResult = (bool)this.Synchronizer.EndInvoke(this.workItem);
                this.workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!statusResult) 
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.UnknownATError, ErrorCauseIdentity.UnknownATError.StringValue()));
                }
                return;
            }

            // Only the run queued above has a work item; a direct call on the synchronizer thread
            // is an error.
            if (this.workItem != null)
            {
                this.StartPeriodicTaskProgress(ServiceProgress.AT.ShortDescription());
                this.OnAT(sessionContext.Settings.ATCommand, sessionContext.Settings.ATTimeout);
            }
            else  
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.UnknownATError, ErrorCauseIdentity.UnknownATError.StringValue()));
            }
        }

        private void OnAT(string atCommand, TimeSpan timeout)
        {
            const string ATPrefix = "at";

            string command;
            // Strips a leading at in any case before sending, e.g. AT+CSQ becomes +CSQ while +CSQ
            // is sent as it is.
            if (atCommand.StartsWith(ATPrefix, StringComparison.CurrentCultureIgnoreCase))
            {
                command = atCommand.Substring(2); // 2 = length of ATPrefix
            }
            else
            {
                command = atCommand;
            }

            if (!this.HiSiliconChannel.AtSupervisor.UseAtHandlerAsync(timeout, (HiSiliconAtHandler atHandler) =>
            {
                var resultReceived = new AutoResetEvent(false);
                // The handler uses the same timeout as the supervisor call and the event wait.
                atHandler.Timeout = timeout;
                atHandler.SendCommand(command, result =>
                {
                    if (result.Executed)
                    {
                        // Done is posted to the synchronizer so the work item is completed on that
                        // thread.
                        this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), ServiceProgress.Finished);
                    }
                    else 
                    {
                        this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), ServiceProgress.Failed);
                    }
                    resultReceived.Set();
                });
                // Keeps the handler action running until the reply arrives or the timeout passes.
                resultReceived.WaitOne(timeout, false);
            })
            )
            {
                // A false return from the supervisor fails the session at once, directly on this
                // thread.
                this.Done(ServiceProgress.Failed);
            }
        }

        /// <summary>
        /// Stopped
        /// </summary>
        private void OnStopped()
        {
            this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), ServiceProgress.Aborted);
        }

        private void Done(ServiceProgress progress)
        {
            if (this.workItem != null)
            {
                this.SetProgressText(progress.ShortDescription());
                this.StopPeriodicTaskProgress();
                this.workItem.Done(progress == ServiceProgress.Finished || progress == ServiceProgress.Aborted);
            }
        }
    }
}
