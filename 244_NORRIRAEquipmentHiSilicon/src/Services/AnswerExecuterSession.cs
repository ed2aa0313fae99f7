/*
 * Answers an incoming call on a HiSilicon channel, or with OnlyWaitForCall set only waits for one,
 * and blocks the caller until the outcome is known. Start calls Answer, which queues itself on the
 * Synchronizer and waits in EndInvoke. The queued run either acts on a call that is already
 * incoming or sets waitForIncomingCall and leaves the decision to OnStateChanged. OnAnswer,
 * OnStateChanged and the abort handler all end in Done, which completes the shared work item.
 */
using System;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.HiSilicon.AT;
using NORRIRA.Equipment.HiSilicon.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.HiSilicon.Services
{
    internal class AnswerExecuterSession : HiSiliconServiceExecuterBaseSession<AnswerSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Set by BeginDelayedInvoke, completed by Done and cleared after EndInvoke; while it is
        /// null, Done only resets progress and the subscription.
        /// </summary>
        private WorkItem workItem;
        /// <summary>
        /// Set when the queued run finds no incoming call yet, so the next Incoming state triggers
        /// the answer.
        /// </summary>
        private bool waitForIncomingCall;

        /// <summary>
        /// Start irequest session.
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <returns></returns>
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // Registered first because Answer blocks until the work item is completed, and an
            // abort has to complete it from outside.
            sessionContext.RegisterAbortHandler(OnStopped);
            this.Answer(sessionContext);
            return new SessionResult();
        }

        internal AnswerExecuterSession(
            SessionContext<AnswerSettingsParameters> sessionContext,
            HiSiliconChannel channel,
            Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.StateChanged -= this.OnStateChanged;
            }
            base.OnDispose(disposing);
        }

        private void Answer(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // Off the synchronizer thread, Answer queues itself there and waits; EndInvoke returns
            // the value Done passed to workItem.Done, which is true for Finished or Aborted and
            // false otherwise.
            if (this.Synchronizer.InvokeRequired)
            {
                this.Synchronizer.BeginDelayedInvoke(out this.workItem,
                    new Action<SessionContext<AnswerSettingsParameters>>(this.Answer), sessionContext);
                bool statusResult = (bool)this.Synchronizer.EndInvoke(this.workItem);
                this.workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!statusResult)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.UnknownAnswerError, ErrorCauseIdentity.UnknownAnswerError.StringValue()));
                }
                return;
            }

            // Only the run queued above has a work item; a direct call on the synchronizer thread
            // is reported as an error.
            if (this.workItem != null)
            {
                this.StartPeriodicTaskProgress(ServiceProgress.Answering.ShortDescription());
                this.StateChanged += this.OnStateChanged;
                if (this.State == CallState.Incoming)
                {
                    if (sessionContext.Settings.OnlyWaitForCall)
                    {
                        this.Done(ServiceProgress.Finished);
                    }
                    else
                    {
                        // Waits three seconds after the call shows as incoming before answering.
                        Thread.Sleep(3000);
                        this.OnAnswer();
                    }
                }
                else
                {
                    // The call is not yet incoming, so the session stays open and OnStateChanged
                    // decides the outcome.
                    this.waitForIncomingCall = true;
                }
            }
            else
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.UnknownAnswerError, ErrorCauseIdentity.UnknownAnswerError.StringValue()));
            }
        }

        private void OnAnswer()
        {
            // Uses the AT handler with a three-second supervisor timeout; the event is set only
            // for an executed result, so an unexecuted one fails the session after the full
            // ten-second wait.
            this.HiSiliconChannel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (HiSiliconAtHandler atHandler) =>
            {
                var resultReceived = new AutoResetEvent(false);
                atHandler.Answer(result =>
                {
                    if (result.Executed)
                    {
                        resultReceived.Set();
                    }
                });

                var statusResult = resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
                this.Done(statusResult ? ServiceProgress.Finished : ServiceProgress.Failed);
            }
            );
        }

        private void OnStopped()
        {
            // Posts Done to the synchronizer so the abort is completed on that thread.
            this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), ServiceProgress.Aborted);
        }

        private void OnStateChanged(object sender, EventArgs e)
        {
            this.SetProgressText(this.State.ShortDescription());

            // While waiting, Incoming answers or finishes and Dialing or Connected fail; after
            // that, Released fails, Connected finishes and other states are ignored.
            if (this.waitForIncomingCall)
            {
                switch (this.State)
                {
                    case CallState.Incoming:
                        this.waitForIncomingCall = false;
                        if (this.SessionContext.Settings.OnlyWaitForCall)
                        {
                            this.Done(ServiceProgress.Finished);
                        }
                        else
                        {
                            Thread.Sleep(3000);
                            this.OnAnswer();
                        }
                        break;

                    case CallState.Dialing:
                    case CallState.Connected:
                        this.Done(ServiceProgress.Failed);
                        break;
                }
            }
            else
            {
                switch (this.State)
                {
                    case CallState.Released:
                        this.Done(ServiceProgress.Failed);
                        break;

                    case CallState.Connected:
                        this.Done(ServiceProgress.Finished);
                        break;

                    case CallState.Dialing:
                    case CallState.Connecting:
                    case CallState.Dialed:
                    case CallState.AnswerRequest:
                    default:
                        break;
                }
            }
        }

        private void Done(ServiceProgress progress)
        {
            this.SetProgressText(progress.ShortDescription());
            this.StopPeriodicTaskProgress();
            this.StateChanged -= this.OnStateChanged;

            // Example: Failed calls workItem.Done(false), which the waiting Answer turns into an
            // UnknownAnswerError.
            if (this.workItem != null)
            {
                this.workItem.Done(progress == ServiceProgress.Finished || progress == ServiceProgress.Aborted);
            }
        }
    }
}
