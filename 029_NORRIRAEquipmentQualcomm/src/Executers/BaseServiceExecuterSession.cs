/*
 * Provides a base for service execution sessions that keeps the session context, equipment
 * monitor, synchronizer and AT supervisor, and reports progress through the session context. A
 * one-second SynchronizeTimer bound to the synchronizer drives PeriodicTaskProgress, which reports
 * either a percentage of a planned execution time or plain text when no time is known.
 * Call-control state changes from the monitor are marshalled onto the synchronizer thread before
 * CallStateChanged is raised to derived classes. Disposal unsubscribes from the monitor and stops
 * the timer, and derived classes implement Start.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using System.Timers;

    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.AT;
    using NORRIRA.ServiceModel;

    internal abstract class BaseServiceExecuterSession<TSettings, TResult> : IDisposableImpl
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        /// <summary>
        /// Always raised on the synchronizer thread, never directly from the monitor's thread.
        /// </summary>
        protected event EventHandler<EventArgs> CallStateChanged;

        private SynchronizeTimer m_progressTimer;
        private DateTime m_startTime;
        private TimeSpan m_executionTime;
        private string m_progressText;
        

        protected BaseServiceExecuterSession(SessionContext<TSettings> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor)
        {
            m_progressText = string.Empty;

            this.SessionContext = sessionContext;
            this.EquipmentMonitor = monitor;
            this.Synchronizer = synchronizer;
            // One-second interval, and the SynchronizingObject makes Elapsed run on the
            // synchronizer.
            m_progressTimer = new SynchronizeTimer(TimeSpan.FromMilliseconds(1000).TotalMilliseconds);
            m_progressTimer.SynchronizingObject = this.Synchronizer;
            m_progressTimer.Elapsed += (s, e) => PeriodicTaskProgress();
            AtSupervisor = atSupervisor;
            // The monitor must be non-null here, as the subscription would otherwise throw a
            // NullReferenceException.
            EquipmentMonitor.CcStateChanged += CcState_Changed;
        }

        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        #region Protected members

        protected CallState CallState
        {
            // Returns CallState.Null once disposal has cleared the monitor.
            get { return EquipmentMonitor != null ? EquipmentMonitor.CcState : CallState.Null; }
        }

        /// <summary>
        /// The progress text is not reset here, so any earlier text is reported with the
        /// percentage.
        /// </summary>
        protected void StartPeriodicTaskProgress(TimeSpan executionTime)
        {
            m_startTime = DateTime.Now;
            m_executionTime = executionTime;
            // Reports once immediately so progress appears before the first timer tick.
            PeriodicTaskProgress();

            m_progressTimer.Start();
        }

        protected void StartPeriodicTaskProgress(string progressText)
        {
            // TimeSpan.MaxValue marks that the duration is unknown, switching reporting to text
            // only.
            m_executionTime = TimeSpan.MaxValue;
            m_progressText = progressText;
            PeriodicTaskProgress();
            m_progressTimer.Start();
        }

        protected void SetProgressText(string progressText)
        {
            m_progressText = progressText;
            PeriodicTaskProgress();
        }

        protected void StopPeriodicTaskProgress()
        {
            m_progressTimer.Stop();
        }

        /// <summary>
        /// Do the dispose!
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.EquipmentMonitor != null)
                {
                    this.EquipmentMonitor.CcStateChanged -= this.CcState_Changed;
                    this.EquipmentMonitor = null;
                }
      
                if (m_progressTimer != null)
                {
                    m_progressTimer.Stop();
                    m_progressTimer.SynchronizingObject = null;
                    m_progressTimer = null;
                }
            }
        }

        protected IEquipmentMonitor EquipmentMonitor { get; private set; }

        protected SessionContext<TSettings> SessionContext { get; private set; }

        protected Synchronizer Synchronizer { get; private set; }

        protected QualcommAtSupervisor AtSupervisor { get; private set; }

        #endregion

        #region Private members

        /// <summary>
        /// When called off the synchronizer thread it re-posts itself asynchronously, so the event
        /// is raised later on the correct thread.
        /// </summary>
        private void CcState_Changed(object sender, EventArgs e)
        {
            if (this.Synchronizer.InvokeRequired)
            {
                this.Synchronizer.BeginInvoke(new Action<object, EventArgs>(this.CcState_Changed), sender, e);

            }
            else if (this.CallStateChanged != null)
            {
                this.CallStateChanged(sender, e);
            }
        }

        private void PeriodicTaskProgress()
        {
            if (m_executionTime != TimeSpan.MaxValue)
            {
                var elapsedTime = DateTime.Now - m_startTime;
                // For example, 5 s elapsed of a planned 20 s gives 25.
                int progress = (int)(elapsedTime.TotalMilliseconds / m_executionTime.TotalMilliseconds * 100);
                if (progress <= 100)
                {
                    SessionContext.ReportProgress(new Core.Synchronization.ProgressReport(progress, m_progressText));
                }
                else
                {
                    // Past 100 percent nothing more is reported and the timer stops.
                    StopPeriodicTaskProgress();
                }
            }
            else
            {
                SessionContext.ReportProgress(new Core.Synchronization.ProgressReport(m_progressText));
            }
        }
        #endregion
    }
}
