using System;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Services;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;


namespace NORRIRA.Equipment.Quavilor.Executors
{
    /// <summary>
    /// A dial service executer to do a dial call
    /// </summary>
    internal class DialExecuterSession : QuavilorServiceExecuterBaseSession<DialSettingsParameters, SessionResult>
    {
        #region Constants (and Static variable)

        #endregion Constants

        #region Fields

        WorkItem workItem;
        IHangUpExecuter hangUpExecuter;

        #endregion Fields

        #region Methods

        /// <summary>
        /// This method is called by the DialExecuter to start a service and wait for
        /// the session to be finished.
        /// </summary>
        /// <param name="sessionContext">Context</param>
        /// <returns>Result of the service</returns>
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            //Start to listen on aborted/disposed event
            sessionContext.RegisterAbortHandler(() =>
            {
                Done(ServiceProgress.Stopped);
            });

            try
            {
                // Go to dial mode
                Dial(sessionContext);
            }
            catch
            {
                OnStopped(sessionContext);
                throw;
            }

            //Return the result back to base class tier that in turn returns to server tier
            return new SessionResult();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DialExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">Context to be used for some singalling</param>
        /// <param name="channel">Diagnostic Channel</param>
        /// <param name="synchronizer">Used to serialize all executer sessions</param>
        /// <param name="hangUpExecuter">Executer used if this excuter was unable to connect, could be null</param>
        /// <req>L3_Service_Dial_ MUFP_06</req>
        internal DialExecuterSession(SessionContext<DialSettingsParameters> sessionContext, DiagnosticChannel channel, Synchronizer synchronizer, IHangUpExecuter hangUpExecuter)
            : base(sessionContext, channel, synchronizer)
        {
            this.hangUpExecuter = hangUpExecuter;
        }
        #endregion Methods

        #region Methods (base overrides)

        /// <summary>
        /// Release all resource used by the <see cref="DialExecuterSession"/> class instance.
        /// </summary>
        /// <param name="disposing">Whether the method call comes from a Dispose method (its value is true),
        /// or from a finalizer (its value is false).
        /// </param>
        /// <req>FR_Telephone_Appl_MUFP_STM_xml_0076302, MUFP_34</req>
        protected override void OnDispose(bool disposing)
        {
            //Stop listening on state events
            if (disposing)
            {
                StateChanged -= new EventHandler<EventArgs>(OnStateChanged);
            }

            base.OnDispose(disposing);
        }
        #endregion Methods (base overrides)

        #region Private Methods

        /// <summary>
        /// Dial subprocedure method (May be executed multiple times for each successfull AT-command. Find the AT-command in the expression that validates dial procedure successfull.
        /// </summary>
        /// <param name="sessionContext">Context</param>
        private void Dial(SessionContext<DialSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                //Queue this method so it will be embraced and will not exit after creating the overlapped callback object.
                //And is done in a thread that is "synchronized"
                Synchronizer.BeginDelayedInvoke(
                    out this.workItem, new Action<SessionContext<DialSettingsParameters>>(Dial), sessionContext);
                bool handled = (bool)Synchronizer.EndInvoke(workItem);

                //This work item is no longer needed since the synchronized execution is finished
                workItem = null;

                //Stop right here if the session is cancelled
                sessionContext.ThrowIfCancelledOrFailed();

                if (!handled)
                {
                    sessionContext.ReportErrorAndThrow(
                        new ErrorCause(ErrorCauseIdentity.DialFailure, ErrorCauseIdentity.DialFailure.StringValue()));
                }
            }
            else
            {
                if (workItem == null)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DialFailure, ErrorCauseIdentity.DialFailure.StringValue()));
                }

                StartPeriodicTaskProgress(ServiceProgress.Dialing.ShortDescription());
                StateChanged += OnStateChanged;

                OnDial(sessionContext);
            }
        }

        /// <summary>
        /// @req: L2_Procedure_Dial_0095
        /// //Check whether the proper AT-command responds to the initiation
        /// </summary>
        private void OnDial(SessionContext<DialSettingsParameters> sessionContext)
        {
            // To deadlock avoid handling, the response is handled outside the synchronizer thread.
            String phoneNumber = sessionContext.Settings.PhoneNumber.Content;
            Action<QuavilorAtHandler> dialAction = atHandler =>
            {
                try
                {
                    atHandler.Dial(
                       phoneNumber,
                       result =>
                       {
                           if (!result.Executed)
                               Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.DialingFailed);
                           sessionContext.Done();
                       });

                    this.DiagnosticChannel.Write(new DialAttemptReport(phoneNumber));

                    // Wait for at-response or failure
                    sessionContext.Wait(TimeSpan.FromSeconds(5));
                }
                catch (OperationCanceledException)
                {
                    // Ignore
                }
            };

            if (!this.DiagnosticChannel.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), dialAction))
            {
                Done(ServiceProgress.DialingFailed);
            }
        }

        /// <summary>
        /// Synchronises the session stop on the thread that was used in start method, with a successful value == False
        /// </summary>
        /// <param name="sessionContext">Context</param>
        private void OnStopped(SessionContext<DialSettingsParameters> sessionContext)
        {
            Synchronizer.BeginInvoke(new Action(() =>
            {
                ServiceExecuterHelper.TryCompensate<DialSettingsParameters, HangUpSettingsParameters, SessionResult>(SessionContext, hangUpExecuter, TimeSpan.FromSeconds(5));
            }));
        }

        /// <summary>
        /// Handles state changed on call
        /// </summary>
        private void OnStateChanged(object sender, EventArgs e)
        {
            SetProgressText(State.ShortDescription());

            switch (State)
            {
                case CallState.Connected:
                    Done(ServiceProgress.Success);
                    break;
                case CallState.Idle:
                    Done(ServiceProgress.Failed);
                    break;
            }
        }

        /// <summary>
        /// Helper method that indicates that the dial session is done
        /// </summary>
        /// <param name="progress"></param>
        private void Done(ServiceProgress progress)
        {
            if (this.workItem != null)
            {
                SetProgressText(progress.ShortDescription());

                //Stop listening on call changes and dial progress
                StateChanged -= OnStateChanged;
                StopPeriodicTaskProgress();

                this.workItem.Done(progress == ServiceProgress.Success || progress == ServiceProgress.Stopped);
            }
        }

        #endregion Private Methods
    }
}
