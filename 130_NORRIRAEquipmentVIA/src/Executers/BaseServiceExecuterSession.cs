/*
 * Base for VIA service sessions. It forwards the equipment monitor's call-state changes onto the
 * Synchronizer thread as CallStateChanged and reports progress to the session context on a
 * one-second timer. Subclasses implement Start, read CallState, and bracket their work with
 * StartPeriodicTaskProgress and StopPeriodicTaskProgress, using SetProgressText in between.
 * Progress is either text only or a percentage of an expected execution time. Disposal
 * unsubscribes from the monitor and stops the timer, after which CallState reads None.
 */
using System;
using System.Diagnostics.Contracts;
using System.Timers;

using NORRIRA.Core;
using NORRIRA.Core.Synchronization;

using NORRIRA.Domain.ServiceModel;

using NORRIRA.ServiceModel;

using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.VIA.Executers
{
    internal abstract class BaseServiceExecuterSession<TSettings, TResult> : IDisposableImpl
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Public

        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        #endregion

        #region Protected

        // Protected constructor and event

        protected BaseServiceExecuterSession(SessionContext<TSettings> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, VIAAtSupervisor atSupervisor)
        {
            // Starts empty, so the duration overload, which does not set text, reports an empty
            // string rather than null.
            progressText = string.Empty;

            SessionContext = sessionContext;
            EquipmentMonitor = monitor;
            Synchronizer = synchronizer;
            AtSupervisor = atSupervisor;

            // Our important event!
            EquipmentMonitor.CcStateChanged += OnCcStateChanged;

            // For progress...
            TimeSpan period = TimeSpan.FromMilliseconds(1000);

            // Ticks every 1000 ms, and Elapsed runs PeriodicTaskProgress on the Synchronizer, the
            // thread that also raises CallStateChanged.
            progressTimer = new SynchronizeTimer(period.TotalMilliseconds);
            progressTimer.Elapsed += (s, e) => PeriodicTaskProgress();
            progressTimer.SynchronizingObject = Synchronizer;
        }

        protected event EventHandler<EventArgs> CallStateChanged;

        protected CallState CallState
        {
            get
            {
                // Falls back to None once disposal has cleared EquipmentMonitor.
                return EquipmentMonitor != null ? EquipmentMonitor.CcState : CallState.None;
            }
        }

        // Progress in PR_USER

        protected void StartPeriodicTaskProgress(TimeSpan executionTime)
        {
            // startTime anchors the percentage; this overload keeps whatever progressText is
            // already set.
            startTime = DateTime.Now;

            this.executionTime = executionTime;
            
            // Reports once immediately, so the first update does not wait a full timer period.
            this.PeriodicTaskProgress();

            progressTimer.Start();
        }

        /// <summary>
        /// TimeSpan.MaxValue marks text-only mode, in which PeriodicTaskProgress never stops the
        /// timer on its own.
        /// </summary>
        protected void StartPeriodicTaskProgress(string progressText)
        {
            // Continuous progress...
            executionTime = TimeSpan.MaxValue;
            this.progressText = progressText;

            this.PeriodicTaskProgress();

            progressTimer.Start();
        }

        protected void SetProgressText(string progressText)
        {
            this.progressText = progressText;
            // Reports right away instead of waiting for the next tick.
            PeriodicTaskProgress();
        }

        protected void StopPeriodicTaskProgress()
        {
            progressTimer.Stop();
        }

        // Cleanup

        protected override void OnDispose(bool disposing)
        {
            // The handler is removed from the monitor so it no longer calls into this session, and
            // the timer is stopped and detached from the Synchronizer.
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    EquipmentMonitor.CcStateChanged -= OnCcStateChanged;
                    EquipmentMonitor = null;
                }

                if (progressTimer != null)
                {
                    progressTimer.Stop();
                    progressTimer.SynchronizingObject = null;
                    progressTimer = null;
                }
            }
        }

        protected IEquipmentMonitor EquipmentMonitor { get; private set; }
        protected SessionContext<TSettings> SessionContext { get; private set; }
        protected Synchronizer Synchronizer { get; private set; }
        protected VIAAtSupervisor AtSupervisor { get; private set; }

        #endregion

        #region Private

        private void OnCcStateChanged(object sender, EventArgs e)
        {
            // Monitor events may arrive on another thread. BeginInvoke queues the same handler on
            // the Synchronizer without blocking, so subscribers run on that thread.
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginInvoke(new Action<object, EventArgs>(OnCcStateChanged), new object[] { sender, e });
            }
            else
            {
                if (CallStateChanged != null)
                    CallStateChanged(sender, e);
            }
        }

        // Progress

        private void PeriodicTaskProgress()
        {
            // Otherwise percent is elapsed time over executionTime, truncated. For example, 5 s
            // into a 20 s task gives 5000 / 20000 * 100 = 25. The first tick that exceeds 100
            // stops the timer instead of reporting.
            if (executionTime == TimeSpan.MaxValue)
            {
                // Continuous progress...
                SessionContext.ReportProgress(new ProgressReport( progressText ));
            }
            else
            {
                // Calculate percent completion...
                int percentComplete = (int)((double)(DateTime.Now - startTime).TotalMilliseconds / executionTime.TotalMilliseconds * 100);

                // Is task complete...
                if (percentComplete <= 100)
                {
                    // Task is NOT complete...
                    SessionContext.ReportProgress(new ProgressReport( percentComplete, progressText ));
                }
                else
                {
                    // Task is complete so stop periodic reporting...
                    StopPeriodicTaskProgress();
                }
            }
        }

        private DateTime startTime;
        private TimeSpan executionTime;
        private SynchronizeTimer progressTimer;
        private string progressText;

        #endregion
    }
}
