/*
 * Runs the answer sequence shared by the executer sessions and leaves the act of answering to
 * OnAnswer. Start registers an abort handler and calls Answer. Called off the synchronizer's
 * thread, Answer queues itself on the synchronizer and blocks until the work item ends. On the
 * synchronizer's thread it subscribes to call-state changes, then either starts the delay timer at
 * once if a call is already incoming or flags that it is waiting for one. The timer runs
 * DelayedAnswer, which calls OnAnswer. Call-state changes and aborts end the session through Done,
 * which completes the work item the caller is blocked on.
 */
using System;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// BaseAnswerExecuterSession.
    /// </summary>
    internal abstract partial class BaseAnswerExecuterSession : BaseServiceExecuterSession<AnswerSettingsParameters, SessionResult>
    {
        #region Members
        /// <summary>
        /// Set only while a caller is blocked in Answer's EndInvoke. Done completes it, and Answer
        /// clears it once EndInvoke returns.
        /// </summary>
        Core.Synchronization.WorkItem m_workItem;                                   // Async work item.
        /// <summary>
        /// True from Answer finding no incoming call until the first Incoming state arrives. It
        /// selects which switch OnCallStateChanged uses.
        /// </summary>
        private bool m_waitForIncommingCall = false;
        private SynchronizeTimer m_delayedAnswer;
        #endregion

        #region Propertys
        private bool WaitForIncommingCall
        {
            get
            {
                return m_waitForIncommingCall;
            }
            set
            {
                m_waitForIncommingCall = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseAnswerExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">Session context.</param>
        /// <param name="synchronizer">Synchronizer.</param>
        protected BaseAnswerExecuterSession(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, TimeSpan delayTime)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor)
        {
            // The interval is delayTime in milliseconds; for example, DefaultAnswerDelay of 1 s
            // gives 1000.
            m_delayedAnswer = new SynchronizeTimer(delayTime.TotalMilliseconds);
            m_delayedAnswer.Elapsed += (s, e) => DelayedAnswer();
            // Elapsed events are raised through the same synchronizer that Answer hands its work
            // to.
            m_delayedAnswer.SynchronizingObject = Synchronizer;
        }
        
        /// <summary>
        /// Allows derived implementations to deallocate the resouces used by this <see cref="BaseAnswerExecuterSession"/> instance.
        /// </summary>
        /// <param name="disposing">true if dispose should deallocate the resources.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribe from events.
                CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);

                if (m_delayedAnswer != null)
                {
                    m_delayedAnswer.SynchronizingObject = null;
                    m_delayedAnswer = null;
                }
            }

            base.OnDispose(disposing);
        }
        
        /// <summary>
        /// Answer.
        /// </summary>
        /// <param name="sessionContext">Void.</param>
        private void Answer(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                // Re-enters Answer on the synchronizer and keeps the work item so that Done can
                // complete it.
                Synchronizer.BeginDelayedInvoke(out m_workItem, new Action<NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters>>(Answer), sessionContext);

                var result = Synchronizer.EndInvoke(m_workItem) as bool?;
                m_workItem = null;
                // The context is checked for cancellation or failure before the result is looked
                // at.
                sessionContext.ThrowIfCancelledOrFailed();

                // Wait for answer.
                if (result == null || result.Value == false)
                {
                    // Any result that reads back as null or false is reported as equipment not
                    // available for the session.
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseTag.ErrorCauseIdentification.AbortEquipmentNotAvailableForSession, string.Empty));
                }
            }
            else
            {
                StartPeriodicTaskProgress(NORRIRA.ServiceModel.ExtendsServiceProgress.ShortDescription(ServiceProgress.WaitForEstablished));
                CallStateChanged += new EventHandler<EventArgs>(OnCallStateChanged);
                // A call that is already incoming starts the answer delay at once; otherwise the
                // wait flag makes OnCallStateChanged watch for Incoming.
                if (CallState == CallState.Incoming)
                {
                    m_delayedAnswer.Start();
                }
                else
                {
                    WaitForIncommingCall = true;
                }
            }
        }
        
        /// <summary>
        /// Delayed answer.
        /// </summary>
        private void DelayedAnswer()
        {
            // Stopped first so the timer fires only once for each start.
            m_delayedAnswer.Stop();

            // A true result does not end the session; the session waits in OnCallStateChanged for
            // the Established state.
            if (!OnAnswer())
            {
                Done(ServiceProgress.ServiceError);
            }
        }
        
        /// <summary>
        /// Called when [call state changed].
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void OnCallStateChanged(object sender, EventArgs e)
        {
            SetProgressText(ExtendsCallState.ShortDescription(CallState));

            if(WaitForIncommingCall == true)
            {
                switch (CallState)
                {
                    // Reaching Established before any incoming call was seen counts as a service
                    // error.
                    case NORRIRA.Equipment.Framework.CallState.Established:
                        Done(ServiceProgress.ServiceError);
                    break;
                
                    // Ringing: 303 names the incoming call's state so (Ringing = IncomingCall); the call is answered
                    // below as Incoming.

                    case NORRIRA.Equipment.Framework.CallState.Incoming:
                        WaitForIncommingCall = false;
                        // Clearing the flag first means later state changes take the post-answer
                        // branch below.
                        m_delayedAnswer.Start();
                    break;

                    default:
                    break;
                }
            }
            else
            {
                switch (CallState)
                {
                    case NORRIRA.Equipment.Framework.CallState.Established:
                        // This is the path of a successful answer: after OnAnswer, Established
                        // ends with SessionAlreadyActive, which completes the work item with true.
                        Done(ServiceProgress.SessionAlreadyActive);
                    break;

                    case NORRIRA.Equipment.Framework.CallState.Idle:
                        // Idle after the incoming call ends the session with a service error.
                        Done(ServiceProgress.ServiceError);
                    break;

                    default:
                    break;
                }
            }
        }

        /// <summary>
        /// Set done.
        /// </summary>
        /// <param name="progress">The progress.</param>
        private void Done(ServiceProgress progress)
        {
            // Also runs on abort, so a pending delayed answer cannot fire after the session has
            // ended.
            m_delayedAnswer.Stop();

            SetProgressText(NORRIRA.ServiceModel.ExtendsServiceProgress.ShortDescription(progress));

            // Unsubscribe from events.
            CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);
            StopPeriodicTaskProgress();

            if (m_workItem != null)
            {
                // Only SessionAlreadyActive and Cancelled complete the work item with true;
                // ServiceError completes it with false.
                m_workItem.Done(progress == NORRIRA.ServiceModel.ServiceProgress.SessionAlreadyActive || progress == ServiceProgress.Cancelled);
            }
        }
        
        /// <summary>
        /// On answer.
        /// </summary>
        /// <returns>.</returns>
        protected abstract bool OnAnswer();
    }
}
