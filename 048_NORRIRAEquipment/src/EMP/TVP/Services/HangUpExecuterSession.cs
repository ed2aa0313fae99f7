using System;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.EMP.TVP.Services
{
    /// <summary>
    /// An instance of this class is the session object for all hang-up executions
    /// </summary>
    internal class HangUpExecuterSession : TvpServiceExecuterBaseSession<HangUpSettingsParameters, SessionResult>
    {
        #region Private data

        private WorkItem workItem;

        #endregion

        internal HangUpExecuterSession(SessionContext<HangUpSettingsParameters> sessionContext, TVPChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }

        /// <summary>
        /// Starts the session.
        /// </summary>
        /// <param name="sessionContext">The ongoing session's context</param>
        /// <returns>The session result object</returns>
        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            sessionContext.RegisterAbortHandler(OnStopped);
            HangUp(sessionContext);
            return new SessionResult();
        }

        /// <summary>
        /// Releases resource held by the object.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                StateChanged -= new EventHandler<EventArgs>(OnStateChanged);
            }

            base.OnDispose(disposing);
        }

        private void HangUp(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired) // We are not in the TVP thread 
            {
                Synchronizer.BeginDelayedInvoke(out workItem,
                                                new Action<SessionContext<HangUpSettingsParameters>>(HangUp),
                                                sessionContext);
                bool isComplete = (bool)Synchronizer.EndInvoke(workItem); // Wait for the execution to complete.
                workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!isComplete)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HangUpFailed, ErrorCauseIdentity.HangUpFailed.StringValue()));
                }
            }
            else
            {
                StartPeriodicTaskProgress(ServiceProgress.SendingCallHangUp.ShortDescription());

                StateChanged += new EventHandler<EventArgs>(OnStateChanged);
                OnHangUp();
            }
        }

        private void OnHangUp()
        {
            // Ensure we never stay here if calls goes wrong #18790
            if (!TvpChannel.AtSupervisor.UseAtHandlerAsync(
                TimeSpan.FromSeconds(10),
                  (atHandler) =>
                  {
                      // Hang up current call
                      var resultReceived = new AutoResetEvent(false);
                      atHandler.HangUpCall(
                          (result) =>
                          {
                              if (!result.Executed)
                              {
                                  Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Error);
                              }

                              resultReceived.Set();
                          });

                      TvpChannel.WriteInternalReports(new HangUpReport());

                      // Wait for hang-up command to be received before allowing the thread-method to return.
                      resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
                  }))
            {
                // The execution has failed or timed out.
                Done(ServiceProgress.Error);
            }
        }

        // Called when the service is aborted
        private void OnStopped()
        {
            Synchronizer.BeginInvoke(
                new Action<ServiceProgress>(Done), ServiceProgress.Aborted);
        }

        // Called when the call state has changed
        private void OnStateChanged(object sender, EventArgs e)
        {
            // Resolve progress string
            SetProgressText(ExtendsCallState.ShortDescription(State));

            // Is the call idle now?
            if (State == CallState.Idle)
            {
                Done(ServiceProgress.Succeeded);
            }
        }

        // Called when the execution is completed
        private void Done(ServiceProgress progress)
        {
            if (workItem != null)
            {
                SetProgressText(ExtendsServiceProgress.ShortDescription(progress));

                StateChanged -= new EventHandler<EventArgs>(OnStateChanged);
                StopPeriodicTaskProgress();
                workItem.Done(progress == ServiceProgress.Succeeded || progress == ServiceProgress.Aborted);
            }
        }
    }
}
