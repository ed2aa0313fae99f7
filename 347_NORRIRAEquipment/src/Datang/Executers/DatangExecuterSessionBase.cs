/*
 * Base class for Datang service sessions that adds progress reporting and call-state notification.
 * Progress runs in one of two modes. A timed mode reports elapsed percent of a given duration once
 * a second and stops itself past 100. A text-only mode reports only the current text and is
 * selected by TimeSpan.MaxValue as executionTime. Equipment call-state changes are re-raised as
 * CallStateChanged through the Synchronizer. The subscription and timer are released only by
 * disposal.
 */
using System;
using System.Threading;
using System.Timers;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Norvelio;

namespace NORRIRA.Equipment.Datang.Executers
{
    /// <summary>
    ///     DatangExecuter Session Object
    /// </summary>
    abstract class DatangExecuterSessionBase<TSettings, TResult>: IDisposableImpl
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Priv. Variables

        /// <summary>
        /// Ticks every second to call PeriodicTaskProgress, and is disposed in OnDispose.
        /// </summary>
        private SynchronizeTimer progressTimer;
        /// <summary>
        /// Set only by the timed start overload; text-only mode never reads it.
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// TimeSpan.MaxValue here marks text-only mode in PeriodicTaskProgress.
        /// </summary>
        private TimeSpan executionTime;
        /// <summary>
        /// Sent with every report, including timed ones.
        /// </summary>
        private string progressText;

        #endregion

        #region Ctor.

        /// <summary>
        ///     Ctor. with parameters
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <param name="equipmentMonitor"></param>
        /// <param name="synchronizer"></param>
        /// <param name="atSupervisor"></param>
        protected DatangExecuterSessionBase(
            SessionContext<TSettings> sessionContext, 
            IEquipmentMonitor equipmentMonitor, 
            Synchronizer synchronizer, 
            DatangAtSupervisor atSupervisor)
        {
            // Starts empty so a timed report before any text is set carries an empty string, not
            // null.
            progressText = string.Empty;
            SessionContext = sessionContext;
            EquipmentMonitor = equipmentMonitor;
            Synchronizer = synchronizer;
            AtSupervisor = atSupervisor;

            // Interval of 1000 milliseconds, so one progress report per second while running.
            progressTimer = new SynchronizeTimer(TimeSpan.FromMilliseconds(1000).TotalMilliseconds);
            progressTimer.Elapsed += PeriodicTaskProgress;
            // Uses the same Synchronizer that CcState_Changed marshals through.
            progressTimer.SynchronizingObject = Synchronizer;

            // The monitor must be non-null here. The handler stays attached until OnDispose, so an
            // undisposed session keeps receiving monitor events.
            EquipmentMonitor.CcStateChanged += CcState_Changed;
        }

        #endregion

        #region Abstract members

        /// <summary>
        ///     Start Session
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <returns></returns>
        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        #endregion

        #region Protected members

        /// <summary>
        ///     Call state changed
        /// </summary>
        protected event EventHandler<EventArgs> CallStateChanged;

        /// <summary>
        ///     Call State
        /// </summary>
        protected CallState CallState
        {
            get 
            {
                // After disposal EquipmentMonitor is null, so this then reports Idle.
                if (EquipmentMonitor != null)
                    return EquipmentMonitor.CcState;

                return CallState.Idle;
            }
        }

        /// <summary>
        ///     Session Context
        /// </summary>
        protected SessionContext<TSettings> SessionContext { get; private set; }

        /// <summary>
        ///     Synchronizer
        /// </summary>
        protected Synchronizer Synchronizer { get; private set; }

        /// <summary>
        ///     Equipment Monitor
        /// </summary>
        protected IEquipmentMonitor EquipmentMonitor { get; private set; }

        /// <summary>
        ///     AT Supervisor
        /// </summary>
        protected DatangAtSupervisor AtSupervisor { get; private set; }

        #endregion

        #region Progress Report

        /// <summary>
        ///     Start periodic task progress
        /// </summary>
        protected void StartPeriodicTaskProgress(TimeSpan executionTime)
        {
            // The progress text is not reset here, so a text set earlier is reused. The duration
            // should be positive for the percent to make sense.
            startTime = DateTime.Now;
            this.executionTime = executionTime;

            // Reports 0% at once instead of waiting a second for the first tick.
            PeriodicTaskProgress(null, null);

            progressTimer.Start();
        }

        /// <summary>
        ///     Start periodic task progress
        /// </summary>
        /// <param name="progressText"></param>
        protected void StartPeriodicTaskProgress(string progressText)
        {
            // The sentinel switches to text-only reports; startTime is left unchanged.
            this.executionTime = TimeSpan.MaxValue;
            this.progressText = progressText;

            PeriodicTaskProgress(null, null);

            progressTimer.Start();
        }

        /// <summary>
        ///     Set progress text
        /// </summary>
        /// <param name="progressText"></param>
        protected void SetProgressText(string progressText)
        {
            // Reports at once in whichever mode is current, even if the timer is stopped.
            this.progressText = progressText;

            PeriodicTaskProgress(null, null);
        }

        /// <summary>
        ///     Stop periodic task progress
        /// </summary>
        protected void StopPeriodicTaskProgress()
        {
            // The mode and text are kept, so a later SetProgressText still reports.
            progressTimer.Stop();
        }

        #endregion

        #region Dispose

        /// <summary>
        ///     On dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    // Unsubscribing and nulling together stop further call-state events and make
                    // CallState return Idle.
                    EquipmentMonitor.CcStateChanged -= CcState_Changed;
                    EquipmentMonitor = null;
                }

                if (progressTimer != null)
                {
                    // The handler is detached before disposing so no tick reaches a half-disposed
                    // session.
                    progressTimer.Elapsed -= PeriodicTaskProgress;
                    progressTimer.Dispose();
                    progressTimer = null;
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        ///     CC state change
        /// </summary>
        private void CcState_Changed(object sender, EventArgs e)
        {
            // When called off the synchronizer's thread, the handler re-posts itself
            // asynchronously and returns. Listeners then run on that thread.
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginInvoke(new Action<object, EventArgs>(CcState_Changed),
                    sender, e);
            }
            else
            {
                // Skipped when nothing has subscribed.
                if (CallStateChanged != null)
                    CallStateChanged(sender, e);
            }
        }

        /// <summary>
        ///     Periodic task progress.
        /// </summary>
        private void PeriodicTaskProgress(object sender, EventArgs args)
        {
            // In text-only mode no percent is computed.
            if (executionTime == TimeSpan.MaxValue)
                SessionContext.ReportProgress(
                    new ProgressReport(progressText));
            else
            {
                // The cast truncates toward zero. For example, 15 s into a 30 s duration gives
                // 15000 / 30000 * 100 = 50.
                int percent = 
                    (int)(((DateTime.Now - startTime).TotalMilliseconds / 
                    executionTime.TotalMilliseconds) * 100);

                // At exactly the duration, 100 is still reported. Past it, say 103 at 31 s of 30,
                // the timer stops and no report is sent.
                if (percent <= 100)
                    SessionContext.ReportProgress(
                        new ProgressReport(percent, progressText));
                else
                    StopPeriodicTaskProgress();
            }
        }
        
        #endregion
    }
}
