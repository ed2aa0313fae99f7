using System;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

using System.Threading;

namespace NORRIRA.Equipment.Quavilor.Executors
{
    /// <summary>
    ///  A hangup service executer to do a hang up call
    /// </summary>
    internal class HangUpExecuterSession : QuavilorServiceExecuterBaseSession<HangUpSettingsParameters, SessionResult>
    {
        #region Constants (and Static variable)

        #endregion Constants

        #region Fields

        WorkItem workItem;

        #endregion Fields

        #region Methods

        /// <summary>
        /// This method is called by the HangUpExecuter to start a service and wait for
        /// the session to be finished.
        /// </summary>
        /// <param name="sessionContext">Context</param>
        /// <returns> Result of the service </returns>
        /// @Thread: Synchronized
        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            //Start to listen on aborted/disposed event
            sessionContext.RegisterAbortHandler(OnStopped);

            HangUp(sessionContext);

            //Return the result back to base class tier that in turn returns to server tier
            return new SessionResult();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HangUpExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">Context to be used for some singalling</param>
        /// <param name="channel">Diagnostic Channel</param>
        /// <param name="synchronizer">Used to serialize all executer sessions</param>
        /// <req>L3_Service_Hang_Up_MUFP_15</req>
        /// @Thread: Server
        internal HangUpExecuterSession(SessionContext<HangUpSettingsParameters> sessionContext, DiagnosticChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }
        #endregion Methods

        #region Methods (base overrides)

        /// <summary>
        /// Release all resource used by the <see cref="HangUpExecuterSession"/> class instance.
        /// </summary>
        /// <param name="disposing">Whether the method call comes from a Dispose method (its value is true),
        /// or from a finalizer (its value is false).
        /// </param>
        /// @Thread: Any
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
        /// HangUp subprocedure method (May be executed multiple times for each successfull AT-command. Find the AT-command in the expression that validates hangup procedure successfull.
        /// </summary>
        /// <param name="sessionContext">Context</param>
        private void HangUp(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                //Queue this method so it will be embraced and will not exit after creating the async callback object.
                //And is done in a thread that is "synchronized"
                Synchronizer.BeginDelayedInvoke(out this.workItem, new Action<SessionContext<HangUpSettingsParameters>>(HangUp), sessionContext);

                bool handled = (bool)Synchronizer.EndInvoke(workItem);
                this.workItem = null;

                //Stop right here if the session is cancelled
                sessionContext.ThrowIfCancelledOrFailed();

                if (!handled)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HangUpFailure, ErrorCauseIdentity.HangUpFailure.StringValue()));
                }
            }
            else
            {
                StartPeriodicTaskProgress(ServiceProgress.HangingUp.ShortDescription());
                StateChanged += OnStateChanged;

                //Start a subprocedure
                OnHangUp();
            }
        }

        /// <summary>
        /// @req: L2_Procedure_Hang_Up_0095
        /// //Check whether the proper AT-command responds to the initiation
        /// </summary>
        private void OnHangUp()
        {
            if (!this.DiagnosticChannel.AtSupervisor.UseAtHandlerAsync(
                TimeSpan.FromSeconds(10), //L2_EQU_Quavilor_HangUp_ATHandler_HangUpMethodCalled
                atHandler =>
                {
                    AutoResetEvent resultReceived = new AutoResetEvent(false);
                    atHandler.HangUpCall(
                        result =>
                        {
                            if (!result.Executed)
                            {
                                Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Failed);
                            }
                            resultReceived.Set();
                        });

                    this.DiagnosticChannel.Write(new HangUpReport());

                    //Failsafe on call setup failed
                    resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
                }))
            {
                Done(ServiceProgress.Failed);
            }
        }

        /// <summary>
        /// Synchronises the session stop on the synchronizer thread
        /// </summary>
        private void OnStopped()
        {
            Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Stopped);
        }

        /// <summary>
        /// Handles state changed on call
        /// </summary>
        private void OnStateChanged(object sender, EventArgs e)
        {
            SetProgressText(State.ShortDescription());
            if (State == CallState.Idle)
            {
                Done(ServiceProgress.Success);
            }
        }

        /// <summary>
        /// Helper method that indicates that the Hang up session
        /// is done
        /// </summary>
        /// <param name="progress"></param>
        private void Done(ServiceProgress progress)
        {
            if (workItem != null)
            {
                SetProgressText(progress.ShortDescription());

                //Stop listening on call changes and hang up progress
                StateChanged -= OnStateChanged;
                StopPeriodicTaskProgress();

                //See if this item could be done if the action is completed or if it was stopped by abort handler
                workItem.Done(progress == ServiceProgress.Success || progress == ServiceProgress.Stopped);
            }
        }
        #endregion Private Methods
    }
}
