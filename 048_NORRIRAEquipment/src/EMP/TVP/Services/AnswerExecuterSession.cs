/*
 * Answers an incoming call on a TVP channel, or only waits for one, as a blocking session. Start
 * registers an abort handler and calls Answer. Answer re-posts itself to the task synchronizer
 * through a delayed work item and blocks until that item is completed. On the synchronizer thread,
 * Answer starts open-ended progress and subscribes to StateChanged. It then acts on a call that is
 * already offering, or sets waitForIncomingCall so OnStateChanged acts on the next Offering state.
 * Each ending goes through Done, which completes the work item with true only for an incoming call
 * or an abort.
 */
namespace NORRIRA.Equipment.EMP.TVP.Services
{
    using System;
    using System.Threading;

    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.EMP.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel;

    internal class AnswerExecuterSession : TvpServiceExecuterBaseSession<AnswerSettingsParameters, SessionResult>
    {
        /// <summary>
        /// The abort handler is registered before Answer blocks, so an abort during the wait still
        /// completes the work item. Failures surface as exceptions from Answer, and the returned
        /// result carries no data.
        /// </summary>
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            sessionContext.RegisterAbortHandler(new Action(this.OnStopped));
            this.Answer(sessionContext);
            return new SessionResult();
        }

        internal AnswerExecuterSession(SessionContext<AnswerSettingsParameters> sessionContext, TVPChannel channel, Synchronizer synchronizer) : 
            base(sessionContext, channel, synchronizer)
        {
            
        }

        /// <summary>
        /// Removes the StateChanged handler for sessions that end without reaching Done; removing a
        /// handler that is not attached does nothing.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.StateChanged -= new EventHandler<EventArgs>(this.OnStateChanged);
            }

            base.OnDispose(disposing);
        }
        
        private void Answer(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // Are we in the right thread?
            if (((TaskSynchronizer)this.Synchronizer).InvokeRequired)
            {
                // Invoke on TASKSYNCHRONIZER.
                this.Synchronizer.BeginDelayedInvoke(out this.workItem, new Action<SessionContext<AnswerSettingsParameters>>(this.Answer), new object[] { sessionContext });

                // Blocks the calling thread until the work item is completed, then casts the
                // item's result to bool.
                bool outcome = (bool)this.Synchronizer.EndInvoke(this.workItem);
                this.workItem = null;
                // A cancelled or failed context is raised before the outcome is examined, so it
                // takes precedence over the prepare-work-item error below.
                sessionContext.ThrowIfCancelledOrFailed();

                if (outcome == false)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.RESOURCEMANAGEMENT_TVPDEVICE_ITEM_PREPAREWORKITEM_503, ErrorCauseIdentity.RESOURCEMANAGEMENT_TVPDEVICE_ITEM_PREPAREWORKITEM_503.StringValue()));
                }

                // The work itself ran in the re-posted call on the synchronizer thread, so the
                // calling thread stops here.
                return;
            }

            // Answer is called on the TaskSynchronizer thread.
            if (this.workItem == null)
            {
                // On the synchronizer thread, Done needs the work item assigned by the delayed
                // invoke to report back; without it the session reports the error and throws.
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.RESOURCEMANAGEMENT_TVPDEVICE_ITEM_PREPAREWORKITEM_503, ErrorCauseIdentity.RESOURCEMANAGEMENT_TVPDEVICE_ITEM_PREPAREWORKITEM_503.StringValue()));
            }

            // Text-only progress has no end time, so the timer repeats this text every second
            // until Done stops it.
            this.StartPeriodicTaskProgress(ServiceProgress.DeviceWaitingForCall.ShortDescription());

            // Prepare the StateChanged event.  
            this.StateChanged += new EventHandler<EventArgs>(this.OnStateChanged);

            // If a call is already offered, report it or answer it.
            if (this.State == CallState.Offering)
            {
                // With OnlyWaitForCall, the offering call is reported as incoming without being
                // answered.
                if (sessionContext.Settings.OnlyWaitForCall == true)
                {
                    this.Done(ServiceProgress.DeviceCallIncoming);
                    return;
                }

                // Success is not reported here; it arrives later, when OnStateChanged sees the
                // call become Active.
                this.OnAnswer();
                return;
            }

            // Wait until answered.
            this.waitForIncomingCall = true;
        }

        /// <summary>
        /// Allows 3 seconds to obtain the AT handler, then waits up to 5 seconds for the answer
        /// callback. A callback reporting the command as not executed posts
        /// Done(DeviceAnswerFailed); an executed answer ends nothing here and is left to the Active
        /// state change. If UseAtHandlerAsync returns false, the answer is reported as failed at
        /// once.
        /// </summary>
        private void OnAnswer()
        {            
            if (!this.TvpChannel.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), 
                atHandler =>
                {
                    // Signalled by the answer callback, so the wait below returns as soon as the
                    // result arrives.
                    AutoResetEvent resultReceived = new AutoResetEvent(false);

                    atHandler.Answer(result =>
                    {
                        // Done is posted through the synchronizer so that it runs on the same
                        // thread as the state handlers.
                        if (!result.Executed)
                            Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), new object[] { ServiceProgress.DeviceAnswerFailed });

                        resultReceived.Set();
                    });

                    // The wait result is not checked; if no callback arrives within 5 seconds, the
                    // session keeps waiting for a state change.
                    resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
                }))
            {
                Done(ServiceProgress.DeviceAnswerFailed);
                return;
            }
        }

        /// <summary>
        /// Registered as the abort handler. It posts Done(DeviceAborted), which completes the work
        /// item with true; Answer's cancellation check then decides how the session ends.
        /// </summary>
        private void OnStopped()
        {
            this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), new object[] { ServiceProgress.DeviceAborted });
        }

        /// <summary>
        /// Runs on the synchronizer thread through CcState_Changed and reads the current State, not
        /// the state at the time of the event. While waiting, Active or Dialling counts as failure
        /// because no offer was seen first, and Offering ends the wait and answers or reports the
        /// call. After an answer has been requested, Active means success and Idle is an answer
        /// failure; other states only update the progress text.
        /// </summary>
        private void OnStateChanged(object sender, EventArgs e)
        {
            this.SetProgressText(this.State.ShortDescription());

            if (this.waitForIncomingCall == true)
            {
                switch (this.State)
                {
                    case CallState.Active:
                        {
                            this.Done(ServiceProgress.DeviceAnswerFailed);
                            break;
                        }
                    case CallState.Dialling:
                        {
                            this.Done(ServiceProgress.DeviceAnswerFailed);
                            break;
                        }
                    case CallState.Offering:
                        {
                            // Cleared first so that later state changes take the second switch
                            // below.
                            this.waitForIncomingCall = false;
                            if (this.SessionContext.Settings.OnlyWaitForCall == true)
                            {
                                this.Done(ServiceProgress.DeviceCallIncoming);
                                break;
                            }
                            this.OnAnswer();
                            break;
                        }
                    default:
                        break;
                }

                return;
            }

            switch (this.State)
            {
                case CallState.Active:
                    this.Done(ServiceProgress.DeviceCallIncoming);
                    break;
                case CallState.Idle:
                    this.Done(ServiceProgress.DeviceAnswerFailed);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Ends the session from any path. It shows the final text, stops state handling and
        /// progress reports, and completes the work item with true only for DeviceCallIncoming or
        /// DeviceAborted; for example, Done(DeviceAnswerFailed) passes false.
        /// </summary>
        private void Done(ServiceProgress progress)
        {
            this.SetProgressText(ExtendsServiceProgress.ShortDescription(progress));

            this.StateChanged -= new EventHandler<EventArgs>(this.OnStateChanged);

            this.StopPeriodicTaskProgress();

            // The work item is null when no delayed invoke was made or after EndInvoke has
            // returned; then only the local cleanup runs.
            if (this.workItem != null)
            {
                this.workItem.Done(progress == ServiceProgress.DeviceCallIncoming || progress == ServiceProgress.DeviceAborted);
            }
        }

        /// <summary>
        /// Assigned by BeginDelayedInvoke on the calling thread and cleared once EndInvoke returns.
        /// </summary>
        private WorkItem workItem = null;

        /// <summary>
        /// True from the end of Answer until an Offering state arrives; it selects which switch
        /// OnStateChanged uses.
        /// </summary>
        private bool waitForIncomingCall;
    }
}
