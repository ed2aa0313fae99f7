/*
 * Runs one AT command on the TVP channel's AT handler and blocks the calling session thread until
 * the outcome is known. Called off the synchronizer thread, AT queues a second call of itself
 * there through BeginDelayedInvoke and waits on the returned work item. On the synchronizer thread
 * it starts the progress display, and OnAT sends the command. The handler's response, a missing
 * handler or an abort each end in Done, which completes the shared workItem and releases the
 * waiting thread with true or false.
 */
namespace NORRIRA.Equipment.EMP.TVP.Services
{
    #region Directives

    using System;
    using System.Threading;

    using Equipment.EMP.AT;
    using Equipment.EMP.TVP;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.IdentityRepository;
    using ServiceModel;
    using NORRIRA.Services.Settings;

    #endregion

    /// <summary>
    /// The implementation of AT service for TVP.
    /// </summary>
    internal class AtExecuterSession : TvpServiceExecuterBaseSession<ATSettings, SessionResult>
    {
        #region FIELDS

        /// <summary>
        /// Represents the Work item in the synchronizer.
        /// </summary>
        private WorkItem workItem;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Initializes a new instance of the <see cref="AtExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="channel">The TVP channel object.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        internal AtExecuterSession(SessionContext<ATSettings> sessionContext, TVPChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// The body of the session. 
        /// </summary>
        /// <returns>The session result.</returns>
        public override SessionResult Start(SessionContext<ATSettings> sessionContext)
        {
            // The abort handler does not end the session itself; OnStopped posts Done(Cancelled)
            // to the synchronizer, which completes the work item the session thread is blocked on.
            sessionContext.RegisterAbortHandler(new Action(this.OnStopped));

            // Error paths in AT go through ThrowIfCancelledOrFailed or ReportErrorAndThrow, so the
            // empty SessionResult is returned only when AT comes back normally.
            this.AT(sessionContext);

            return new SessionResult();
        }

        #endregion

        #region PRIVATE/INTERNAL METHODS

        /// <summary>
        /// At the specified session context.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        private void AT(SessionContext<ATSettings> sessionContext)
        {
            // The queued call runs on the synchronizer, finds workItem already filled through the
            // out parameter, and takes the else branch that does the sending.
            if (this.Synchronizer.InvokeRequired)
            {
                this.Synchronizer.BeginDelayedInvoke(out this.workItem, new Action<SessionContext<ATSettings>>(this.AT), sessionContext);

                // EndInvoke waits until Done calls workItem.Done, and its value is the bool passed
                // there: true for Done or Cancelled, false for CommandFailure.
                bool result = (bool)this.Synchronizer.EndInvoke(this.workItem);

                // Cleared before any throw, so a late Done, such as a response arriving after this
                // point, finds no work item and does nothing.
                this.workItem = null;
                
                // Runs before the result check because Cancelled completes the work item with
                // true.
                sessionContext.ThrowIfCancelledOrFailed();
                
                if (result == false)
                {
                    sessionContext.ReportErrorAndThrow(new Business.ErrorCause(IdentityRepository.ErrorCauseIdentity.CommandFailure, IdentityRepository.ErrorCauseIdentity.CommandFailure.StringValue()));
                }

                return;
            }
            else
            {
                // A call on the synchronizer thread without the work item queued by the outer call
                // is treated as a command failure.
                if (this.workItem == null)
                {
                    sessionContext.ReportErrorAndThrow(new Business.ErrorCause(IdentityRepository.ErrorCauseIdentity.CommandFailure, IdentityRepository.ErrorCauseIdentity.CommandFailure.StringValue()));
                }
            }

            // Start the progress
            this.StartPeriodicTaskProgress(ServiceProgress.SendingCommand.ShortDescription());

            this.OnAT(sessionContext.Settings.ATCommand, sessionContext.Settings.ATTimeout);
        }

        /// <summary>
        /// Called when [at].
        /// </summary>
        /// <param name="atCommand">The at command.</param>
        /// <param name="timeout">The command timeout.</param>
        private void OnAT(string atCommand, TimeSpan timeout)
        {
            string command;
            // The prefix is dropped in any letter case: "AT+CSQ" becomes "+CSQ", "at&F" becomes
            // "&F", and "+CSQ" is sent unchanged; a null command throws here.
            if (atCommand.StartsWith("AT", StringComparison.CurrentCultureIgnoreCase))
            {
                command = atCommand.Substring(2);
            }
            else
            {
                command = atCommand;
            }

            // If no handler is obtained within 3 seconds, UseAtHandlerAsync returns false and the
            // work item completes with CommandFailure at once.
            if (!TvpChannel.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), delegate(EmpAtHandler atHandler)
            {
                AutoResetEvent resultReceived = new AutoResetEvent(false);

                atHandler.Timeout = timeout;

                // The callback posts Done instead of calling it, so the work item is completed on
                // the synchronizer thread whatever thread delivers the response.
                atHandler.SendCommand(command, delegate(NORRIRA.Equipment.AT.ATResponse result)
                { 
                    if (result.Executed)
                    {
                        this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), ServiceProgress.Done);
                    }
                    else
                    {
                        this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), ServiceProgress.CommandFailure);
                    }

                    resultReceived.Set();
                });

                // The delegate returns once the response is signalled or after 5 seconds; a
                // timeout here does not complete the work item.
                resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
            }))
            {
                // AT Handler not available
                this.Done(ServiceProgress.CommandFailure);
            }
        }

        /// <summary>
        /// Called when [stopped].
        /// </summary>
        private void OnStopped()
        {
            this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), ServiceProgress.Cancelled);
        }

        /// <summary>
        /// Called when session is done.
        /// </summary>
        /// <param name="progress">The progress.</param>
        private void Done(ServiceProgress progress)
        {
            // A null workItem means the session already finished or never queued its work, so
            // repeated outcomes, such as a response after an abort, are ignored.
            if (this.workItem != null)
            {
                this.SetProgressText(progress.ShortDescription());
                this.StopPeriodicTaskProgress();
                // Only Done and Cancelled count as success; any other value, such as
                // CommandFailure, makes EndInvoke return false in AT.
                this.workItem.Done(progress == ServiceProgress.Done || progress == ServiceProgress.Cancelled);
            }
        }

        #endregion
    }
}
