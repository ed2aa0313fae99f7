/*
 * Runs one hang-up attempt on the synchronizer thread and completes when the call is reported
 * disconnected, the attempt fails, or the session is cancelled. A caller off that thread re-queues
 * HangUp onto the synchronizer, blocks on the work item, and turns a failed outcome into an
 * exception. On the synchronizer the session follows call-state changes and can repeat the hang-up
 * on a timer. Each outcome goes through Done, which stops the timer and completes the work item.
 * Subclasses supply only OnHangUp.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// What's shared between normal HangUp and CDMA/WCDMA HangUp
    internal abstract class BaseHangUpExecuterSession : BaseServiceExecuterSession<HangUpSettingsParameters, SessionResult>
    {
        private WorkItem m_workItem;
        private SynchronizeTimer m_repeatTimer;
        private Action<LogBuilder.LogFrame> sendLogHandler;
        private int repeatInterval;

        protected BaseHangUpExecuterSession(SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogBuilder.LogFrame> sendLogHandler):
            base(sessionContext, monitor, synchronizer, atSupervisor)
        {
            m_repeatTimer = new SynchronizeTimer();
            m_repeatTimer.SynchronizingObject = Synchronizer;
            // Repeats call OnHangUp directly, so unlike the first attempt they send no
            // HangUpReport log frame; the synchronizing object routes them through Synchronizer.
            m_repeatTimer.Elapsed += (object s, System.Timers.ElapsedEventArgs a) =>
            {
                OnHangUp();
            };

            this.sendLogHandler = sendLogHandler;
            RepeatInterval = 0;
        }

        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // Cancellation goes through Done, which completes the work item with true, so the
            // waiting caller reaches ThrowIfCancelledOrFailed instead of the HangUpFailed report.
            sessionContext.RegisterAbortHandler(() =>
            {
                Done(ServiceProgress.Cancelled);
            });
            HangUp(sessionContext);
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);
                if (m_repeatTimer != null)
                {
                    m_repeatTimer.Stop();
                    m_repeatTimer.Dispose();
                    m_repeatTimer = null;
                }
            }
            base.OnDispose(disposing);
        }
        private void HangUp(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                // The queued HangUp relies on m_workItem already being set when it runs, because a
                // non-null m_workItem is how the nested call knows it was queued.
                Synchronizer.BeginDelayedInvoke(out m_workItem, new Action<SessionContext<HangUpSettingsParameters>>(HangUp), sessionContext);
                object invokeResult = Synchronizer.EndInvoke(m_workItem);
                m_workItem = null;

                // A null result counts as failure; true comes from Done for Successful or
                // Cancelled progress.
                bool result = (invokeResult == null) ? false : (bool)invokeResult;

                sessionContext.ThrowIfCancelledOrFailed();
                if (result == false)
                {
                    sessionContext.ReportErrorAndThrow(new NORRIRA.Business.ErrorCause(ErrorCauseIdentity.HangUpFailed, String.Empty));
                }
            }
            else
            {
                // Only the queued path tracks call state and the repeat timer; a direct call on
                // the synchronizer thread has no work item and skips this setup.
                if (m_workItem != null)
                {
                    CallStateChanged += new EventHandler<EventArgs>(OnCallStateChanged);
                    StartPeriodicTaskProgress(ServiceProgress.HangUp.ShortDescription());

                    // An interval of zero, the constructor's default, disables repeats.
                    if (RepeatInterval > 0)
                    {
                        m_repeatTimer.Interval = RepeatInterval;
                        m_repeatTimer.Start();
                    }
                }

                // A false result from the subclass ends the session as Failed at once instead of
                // waiting for a disconnect.
                if (HangUp() == false)
                {
                    Done(ServiceProgress.Failed);
                }

                // in cases where the call state changed event had been missed.
                OnCallStateChanged(null, null);
            }
        }

        private bool HangUp()
        {
            sendLogHandler(new LogBuilder.LogFrame(LogBuilder.LogFrame.InternalReportHeader, new HangUpReport()));
            return OnHangUp();
        }

        protected abstract bool OnHangUp();

        private void OnCallStateChanged(object sender, EventArgs e)
        {
            SetProgressText(CallState.ShortDescription());

            // Other states only update the progress text; the session stays open until
            // Disconnected, failure or cancel.
            if (CallState == CallState.Disconnected)
            {
                Done(ServiceProgress.Successful);
            }
        }

        private void Done(ServiceProgress progress)
        {
            // A null timer means the session has been disposed, so Done then does nothing.
            if (m_repeatTimer != null)
            {
                m_repeatTimer.Stop();
                SetProgressText(progress.ShortDescription());
                CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);
                StopPeriodicTaskProgress();
                if (m_workItem != null)
                {
                    // For example, Failed completes with false, which makes the waiting HangUp
                    // call report HangUpFailed.
                    m_workItem.Done(progress == ServiceProgress.Successful || progress == ServiceProgress.Cancelled);
                }
            }
        }

        public int RepeatInterval
        {
            get { return repeatInterval; }
            set { repeatInterval = value; }
        }
    }
}
