using System;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

using System.Threading;

namespace NORRIRA.Equipment.Quavilor.Executors
{
    /// <summary>
    /// An Answer service executer session, will perform Answer
    /// @req: L3_Service_Answer_42
    /// </summary>
    internal class AnswerExecuterSession : QuavilorServiceExecuterBaseSession<AnswerSettingsParameters, SessionResult>
    {
        #region Fields and Simple Accessors
        WorkItem workItem;
        bool waitForIncommingCall;
        #endregion Fields and Simple Accessors

        #region Methods


        /// <summary>
        /// Starts the session and
        /// performs the procedure needed when establishing an answer
        /// </summary>
        /// <param name="sessionContext">Context</param>
        /// <returns>Result</returns>
        /// <req>L3_Service_Answer_42</req>
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            sessionContext.RegisterAbortHandler(OnStopped);

            Answer(sessionContext);

            return new SessionResult();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnswerExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">Context to be used for some signalling</param>
        /// <param name="channel">Diagnostic Channel</param>
        /// <param name="synchronizer">Used to serialize all executer sessions</param>
        internal AnswerExecuterSession(SessionContext<AnswerSettingsParameters> sessionContext, DiagnosticChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }
        #endregion Methods

        #region Methods (base overrides)

        /// <summary>
        /// Release all resource used by the <see cref="AnswerExecuterSession"/> class instance.
        /// </summary>
        /// <param name="disposing">Whether the method call comes from a Dispose method (its value is true),
        /// or from a finalizer (its value is false).
        /// </param>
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
        /// Answers a call on the ufe.
        /// <para>@Thread: Synchronized</para>
        /// </summary>
        /// <req>L3_Service_Answer_42</req>
        private void Answer(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                //Queue this method so it will be embraced and will not exit after creating the overlapped callback object.
                //And is done in a thread that is "synchronized"
                Synchronizer.BeginDelayedInvoke(
                    out this.workItem, new Action<SessionContext<AnswerSettingsParameters>>(Answer), sessionContext);
                bool handled = (bool)Synchronizer.EndInvoke(this.workItem);

                //This work item is no longer needed since the synchronized execution is finished
                this.workItem = null;

                //Stop right here if the session is cancelled
                sessionContext.ThrowIfCancelledOrFailed();

                if (!handled)
                {
                    sessionContext.ReportErrorAndThrow(
                        new ErrorCause(ErrorCauseIdentity.AnswerFailure, ErrorCauseIdentity.AnswerFailure.StringValue()));
                }
            }
            else
            {
                if (this.workItem == null)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.AnswerFailure, ErrorCauseIdentity.AnswerFailure.StringValue()));
                }

                //Listen on call changes
                StartPeriodicTaskProgress(ServiceProgress.Answering.ShortDescription());
                StateChanged += OnStateChanged;

                if (State != CallState.Alerting)
                {
                    waitForIncommingCall = true;
                }
                else
                {
                    OnAnswer();
                }
            }
        }

        /// <summary>
        /// Requests the phone to answer
        /// </summary>
        /// <req>L3_Service_Answer_42</req>
        private void OnAnswer()
        {
            if (!this.DiagnosticChannel.AtSupervisor.UseAtHandlerAsync(
                TimeSpan.FromSeconds(3),
                atHandler =>
                {
                    AutoResetEvent resultReceived = new AutoResetEvent(false);
                    atHandler.Answer(
                        result =>
                        {
                            if(!result.Executed)
                            {
                                Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Failed);
                            }
                            resultReceived.Set();
                        });

                    //Failsafe on the result received event cause answer it could take a while depending on its settings
                    resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
                }))
            {
                Done(ServiceProgress.Failed);
            }
        }

        /// <summary>
        /// Synchronises the session stop on the synchronizer thread
        /// </summary>
        /// <req>L3_Service_Answer_42</req>
        private void OnStopped()
        {
            Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Stopped);
        }

        /// <summary>
        /// Handles state changed on call
        /// </summary>
        /// <req>L3_Service_Answer_42</req>
        private void OnStateChanged(object sender, EventArgs e)
        {
            SetProgressText(State.ShortDescription());
            if (waitForIncommingCall)
            {
                switch (State)
                {
                    case CallState.Idle:
                        Done(ServiceProgress.Failed);
                        break;
                    case CallState.Connected:
                        Done(ServiceProgress.Failed);
                        break;
                    case CallState.Alerting:
                        waitForIncommingCall = false;
                        OnAnswer();
                        break;
                }
            }
            else
            {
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
        }

        /// <summary>
        /// Helper method that indicates that the answer session
        /// is done
        /// </summary>
        /// <param name="progress"></param>
        /// <req>L3_Service_Answer_42</req>
        private void Done(ServiceProgress progress)
        {
            SetProgressText(progress.ShortDescription());

            //Stop listening on call changes and answer progress
            StateChanged -= OnStateChanged;
            StopPeriodicTaskProgress();

            if (workItem != null)
            {
                workItem.Done(progress == ServiceProgress.Success || progress == ServiceProgress.Stopped);
            }
        }
        #endregion Private Methods
    }
}
