/*
 * Dials the phone number from the session settings over the TVP channel's AT handler and blocks
 * the session thread until the call connects, is refused or busy, or is aborted. Dial follows the
 * same pattern as the AT session: off the synchronizer thread it queues itself there and waits on
 * workItem. On that thread it starts the progress display, subscribes to StateChanged and lets
 * OnDial issue the dial. Done completes the session and is reached by a refused dial, a missing
 * handler, an abort, or a Busy or InCall state. When Dial throws, Start posts a hang-up
 * compensation before rethrowing.
 */
namespace NORRIRA.Equipment.EMP.TVP.Services
{
    using System;

    using Business;
    using NORRIRA.Core.Synchronization;
    using Equipment.EMP.TVP;
    using IdentityRepository;
    using ServiceModel;
    using NORRIRA.Services;
    using SettingsModel = NORRIRA.Services.SettingsModel;
    using Equipment.Framework;
    using Equipment.EMP.AT;
    using Equipment.Framework.InternalReports;     

    /// <summary>
    /// The implementation of Dial service for TVP.
    /// </summary>
    internal class DialExecuterSession : TvpServiceExecuterBaseSession<SettingsModel.DialSettingsParameters, SessionResult>
    {

        #region Fields (1) 

        /// <summary>
        /// Represents the Work item in the synchronizer.
        /// </summary>
        private WorkItem workItem;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="DialExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="channel">The TVP channel object.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        internal DialExecuterSession(SessionContext<SettingsModel.DialSettingsParameters> sessionContext, TVPChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }

        #endregion Constructors 

        #region Methods (7) 
        // Public methods (1) 

        /// <summary>
        /// The body of the session. 
        /// </summary>
        /// <returns>The session result.</returns>
        public override SessionResult Start(SessionContext<SettingsModel.DialSettingsParameters> sessionContext)
        {
            // Unlike the AT session, the abort handler calls Done directly rather than posting it
            // to the synchronizer; the workItem check in Done ignores it once the session has
            // finished.
            sessionContext.RegisterAbortHandler(() =>
                                                         { 
                                                             this.Done(ServiceProgress.Cancelled);
                                                         });

            // Any exception from Dial, including the cancellation and failure errors it raises,
            // triggers OnStopped so an attached product gets hung up, and the exception is then
            // rethrown unchanged.
            try
            {
                this.Dial(sessionContext);
            }
            catch
            {
                this.OnStopped(sessionContext);
                throw;
            }

            return new SessionResult();
        }

        // Lifecycle methods (1) 

        /// <summary>
        /// releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// <see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the state handler for the case where the session is disposed before
                // Done has removed it.
                this.StateChanged -= this.OnStateChanged;
            }

            base.OnDispose(disposing);
        }

        // Private methods (5) 

        /// <summary>
        /// Dials the specified session context.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        private void Dial(SessionContext<SettingsModel.DialSettingsParameters> sessionContext)
        {
            if (this.Synchronizer.InvokeRequired)
            {                
                this.Synchronizer.BeginDelayedInvoke(out this.workItem, new Action<SessionContext<SettingsModel.DialSettingsParameters>>(this.Dial), sessionContext);

                // Waits until Done completes workItem; the value is true only for Done or
                // Cancelled, and false for CallRefused or CommandFailure.
                bool result = (bool)this.Synchronizer.EndInvoke(this.workItem);

                // Cleared before any throw so a later Done, from a state change or a dial response
                // arriving afterwards, is ignored.
                this.workItem = null;
                                    
                sessionContext.ThrowIfCancelledOrFailed();
                
                if (result == false)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TvpSessionFailed, ErrorCauseIdentity.TvpSessionFailed.StringValue()));
                }

                return;
            }
            else
            {
                // A call on the synchronizer thread without the work item queued by the outer call
                // has nothing to complete, so the session fails with TvpSessionFailed.
                if (this.workItem == null)
                {                    
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TvpSessionFailed, ErrorCauseIdentity.TvpSessionFailed.StringValue()));
                }
            }

            this.StartPeriodicTaskProgress(ServiceProgress.WaitingCall.ShortDescription());
            // Subscribed before dialling so the Busy or InCall state produced by this dial reaches
            // OnStateChanged; Done removes the subscription again.
            this.StateChanged += this.OnStateChanged;
            this.OnDial(sessionContext);
        }

        /// <summary>
        /// Called when [dial].
        /// </summary>
        private void OnDial(SessionContext<SettingsModel.DialSettingsParameters> sessionContext)
        {
            // The number is read once and captured, so the dial and the dial attempt report use
            // the same value.
            var phoneNumber = sessionContext.Settings.PhoneNumber.Content;
            Action<EmpAtHandler> work = delegate(EmpAtHandler atHandler)
            {
                try
                {
                    // The callback only reports failure: a dial that executed does not finish the
                    // session, which keeps waiting for the InCall state.
                    atHandler.Dial(phoneNumber, delegate(NORRIRA.Equipment.AT.ATResponse result)
                    {
                        if (result.Executed == false)
                        {
                            this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), ServiceProgress.CallRefused);
                        }
                        // Called whether or not the dial executed.
                        sessionContext.Done();
                    });
                    this.TvpChannel.WriteInternalReports(new DialAttemptReport(phoneNumber));
                    // Waits at most 5 seconds; an OperationCanceledException from this wait or
                    // from Dial is swallowed, so the delegate returns normally and the outcome is
                    // left to Done.
                    sessionContext.Wait(TimeSpan.FromSeconds(5));
                }
                catch (OperationCanceledException)
                {
                }
            };

            // If no handler is obtained within 3 seconds the call counts as refused, and the work
            // item completes with false right away.
            if (!this.TvpChannel.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), work))
            {
                // AT Handler not available
                this.Done(ServiceProgress.CallRefused);
            }
        }

    
        /// <summary>
        /// Called when [stopped].
        /// </summary>
        private void OnStopped(SessionContext<SettingsModel.DialSettingsParameters> sessionContext)
        {
            // Runs on the synchronizer thread; when no product is attached, nothing is
            // compensated.
            this.Synchronizer.BeginInvoke(new Action(() =>
            {
                if (this.TvpChannel.AttachedProduct != null)
                {
                    // The as cast yields null when the returned executer is not an
                    // IHangUpExecuter, and the value goes to TryCompensate as is, with a 5 second
                    // limit.
                    NORRIRA.Services.IHangUpExecuter hangUpExecuter = this.TvpChannel.AttachedProduct.GetServiceExecuter(typeof(NORRIRA.Services.IHangUpExecuter)) as IHangUpExecuter;
                    this.SessionContext.TryCompensate(hangUpExecuter, TimeSpan.FromSeconds(5));
                }
            }));
        }

        /// <summary>
        /// Handles the StateChanged event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnStateChanged(object sender, EventArgs e)
        {         
            // Progress text follows every state change, but only two states end the session; any
            // other state leaves it waiting.
            this.SetProgressText(this.State.ShortDescription());
            switch (this.State)
            {            
                case CallState.Busy:
                    // A busy line completes the work item with false, which Dial turns into
                    // TvpSessionFailed.
                    this.Done(ServiceProgress.CommandFailure);
                    break;                             
                case CallState.InCall:
                    // A connected call is the only success apart from cancellation.
                    this.Done(ServiceProgress.Done);
                    break;
            }            
        }

        /// <summary>
        /// Called when session is done.
        /// </summary>
        /// <param name="progress">The progress.</param>
        private void Done(ServiceProgress progress)
        {
            if (this.workItem != null)
            {
                this.SetProgressText(progress.ShortDescription());
                // Unsubscribed before the work item completes, so no further state change calls
                // into the finished session.
                this.StateChanged -= this.OnStateChanged;
                this.StopPeriodicTaskProgress();
                this.workItem.Done(progress == ServiceProgress.Done || progress == ServiceProgress.Cancelled);
            }
        }

        #endregion Methods 
    }
}
