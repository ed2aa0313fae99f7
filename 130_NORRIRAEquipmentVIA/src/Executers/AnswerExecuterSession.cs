/*
 * Answers an incoming call after a configurable delay and keeps the starting thread blocked until
 * the call connects, fails or is cancelled. Answer re-posts itself onto the Synchronizer thread
 * and waits on the work item. On that thread it starts progress and either arms the delay timer or
 * waits for CallReceived. Call-state changes and the timer then drive the session to Done, which
 * releases the waiting caller with true or false.
 */
using System;
using System.Diagnostics.Contracts;
using System.Threading;

using NORRIRA.Core;
using NORRIRA.Core.Synchronization;

using NORRIRA.Business;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

using NORRIRA.ServiceModel;

using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;

using NORRIRA.Services.SettingsModel;

using NORRIRA.Equipment.VIA.AT;

namespace NORRIRA.Equipment.VIA.Executers
{
    internal class AnswerExecuterSession : BaseServiceExecuterSession<AnswerSettingsParameters, SessionResult>
    {
        #region Public

        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // Registered before Answer blocks, so an abort reaches Done and releases the caller.
            // Cancel maps to true there, and the cancellation itself surfaces through
            // ThrowIfCancelledOrFailed.
            sessionContext.RegisterAbortHandler(() => Done(ServiceProgress.Cancel));
            Answer(sessionContext);
            return new SessionResult();
        }

        #endregion

        #region Internal

        internal AnswerExecuterSession(SessionContext<AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, VIAAtSupervisor atSupervisor, TimeSpan delayTime)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor)
        {
            // delayTime is the pause between CallReceived and sending the answer. Elapsed is
            // marshalled to the Synchronizer, so DelayedAnswer shares a thread with the call-state
            // handlers.
            delayedAnswer = new SynchronizeTimer(delayTime.TotalMilliseconds);
            delayedAnswer.Elapsed += (s, e) => DelayedAnswer();
            delayedAnswer.SynchronizingObject = Synchronizer;
        }

        #endregion

        #region Protected

        protected virtual bool OnAnswer()
        {
            bool success = false;

            // The AT handler is requested with a 3 s limit; if none is handed over, the callback
            // returns early and false is reported.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler == null)
                    return;

                AutoResetEvent resultReceived = new AutoResetEvent(false);

                // Each AT command gets 1 s, while the wait below allows up to 10 s for the answer
                // callback. If that wait expires, success stays false unless the callback has
                // already set it.
                atHandler.Timeout = TimeSpan.FromSeconds(1);

                atHandler.Answer((result) =>
                {
                    success = result.Executed;
                    resultReceived.Set();
                });

                resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
            });

            return success;
        }
        
        #endregion

        #region Private

        bool waitForIncommingCall;

        bool WaitForIncommingCall
        {
            set
            {
                this.waitForIncommingCall = value;
            }
            get
            {
                return this.waitForIncommingCall;
            }
        }

        private void Answer(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            bool success;

            // When called from another thread, as from Start, the method schedules itself on the
            // Synchronizer and blocks in EndInvoke. The bool read back pairs with the value Done
            // passes to workItem.Done.
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginDelayedInvoke(out workItem, new Action<SessionContext<AnswerSettingsParameters>>(Answer), new object[] { sessionContext });
                success = (bool)Synchronizer.EndInvoke(workItem);
                // Once workItem is null, a later Done, such as a late abort, skips workItem.Done.
                workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();

                if (!success)
                    sessionContext.ReportErrorAndThrow(new ErrorCause( IdentityRepository.ErrorCauseIdentity.UnableToAnswerQualcommCall, string.Empty ));
                return;
            }

            // Start progress
            StartPeriodicTaskProgress(ServiceProgress.WaitForConnect.ShortDescription());

            CallStateChanged += OnCallStateChanged;

            // If the call is already ringing, the delay starts at once; otherwise the flag makes
            // OnCallStateChanged wait for CallReceived.
            if (CallState == CallState.CallReceived)
            {
                delayedAnswer.Start();
            }
            else
            {
                WaitForIncommingCall = true;
            }

            // Done
        }

        private void DelayedAnswer()
        {
            // Stopping first makes the timer fire once. After a successful answer the session
            // keeps running until OnCallStateChanged sees ConnectedTraffic or CallClear.
            delayedAnswer.Stop();

            if (!OnAnswer())
                Done(ServiceProgress.Error);
        }

        private void OnCallStateChanged(object sender, EventArgs e)
        {
            // Continue progress
            SetProgressText(CallState.ShortDescription());

            // Before CallReceived, ConnectedTraffic or Dialing ends the session with Error.
            // CallReceived clears the flag and starts the delay, and other states are ignored.
            if (WaitForIncommingCall)
            {
                switch (CallState)
                {
                    case CallState.ConnectedTraffic:
                        Done(ServiceProgress.Error);
                        break;
                    case CallState.Dialing:
                        Done(ServiceProgress.Error);
                        break;
                    case CallState.CallReceived:
                        WaitForIncommingCall = false;

                        delayedAnswer.Start();
                        break;
                }

                // Done
                return;
            }

            // After answering, only ConnectedTraffic (success) and CallClear (failure) end the
            // session; other states only update the progress text.
            switch (CallState)
            {
                case CallState.ConnectedTraffic:
                    Done(ServiceProgress.Connected);
                    break;
                case CallState.CallClear:
                    Done(ServiceProgress.Error);
                    break;
            }
        }

        private void Done(ServiceProgress progress)
        {
            // Stop delayed answer
            delayedAnswer.Stop();

            // Flush progress text
            SetProgressText(progress.ShortDescription());

            CallStateChanged -= OnCallStateChanged;

            // Only Connected and Cancel release the caller with true. Error gives false, which
            // Answer reports as UnableToAnswerQualcommCall unless the context was cancelled or
            // failed first.
            StopPeriodicTaskProgress();

            // Check for asynchronous excecution
            if (workItem != null)
            {
                // Asynchronous excecution
                workItem.Done((progress == ServiceProgress.Connected || progress == ServiceProgress.Cancel) ? true : false);
            }
        }

        private WorkItem workItem;

        private SynchronizeTimer delayedAnswer;
        
        #endregion
    }
}
