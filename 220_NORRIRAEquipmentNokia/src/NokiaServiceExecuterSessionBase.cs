/*
 * Common base for Nokia executer sessions, tying a session to its trace channel, synchronizer and
 * settings context. It offers progress reporting, AT status checking and call-state notification.
 * The constructor subscribes the channel's protocol report handler, equipment monitor events and a
 * one-second progress timer, and OnDispose undoes those subscriptions. Timer ticks and call-state
 * changes are both marshalled onto the synchronizer's thread, so derived code handles them there.
 * Derived classes implement Start and drive progress through the Start, Set and
 * StopPeriodicTaskProgress methods.
 */
using System;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Core.Timers;


namespace NORRIRA.Equipment.Nokia
{
    using NORRIRA.Core;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel.Settings;

    internal abstract class NokiaServiceExecuterSessionBase<TSettings, TResult> : IDisposableImpl
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Constants
        protected const Int32 Internal = 1;
        protected const Int32 External = 0;
        protected const Int32 DataRate = 134;
        protected const Int32 BearerService = 1;
        protected const Int32 ConnectionElement = 0;
        #endregion

        #region Member variables
        /// <summary>
        /// Kept so OnDispose can unsubscribe the same delegate that the constructor added.
        /// </summary>
        private EventHandler<ProtocolReportEventArgs> m_protocolReportHandler;

        private System.Timers.Timer m_progressTimer;
        /// <summary>
        /// Start time and expected duration for timed progress; an execution time of
        /// TimeSpan.MaxValue marks text-only progress.
        /// </summary>
        private DateTime m_startTime = DateTime.MinValue;
        private TimeSpan m_executionTime = TimeSpan.Zero;
        private string m_progressText = String.Empty;
        #endregion

        #region NokiaExecuter Members
        public abstract TResult Start(SessionContext<TSettings> sessionContext);
        
        public event EventHandler<ProtocolReportEventArgs> ProtocolReportEvent;
        /// <summary>
        /// Wraps the report in event args and raises ProtocolReportEvent; with no subscribers
        /// nothing happens.
        /// </summary>
        public void SendProtocolReport(InternalReport internalReport)
        {
            if (ProtocolReportEvent != null)
            {
                ProtocolReportEventArgs reportEventArgs = new ProtocolReportEventArgs();
                reportEventArgs.InternalReport = internalReport;
                ProtocolReportEvent(this, reportEventArgs);
            }
        }
        #endregion

        #region NokiaChannel related members
        public IProduct AttachedProduct
        {
            get { return NokiaChannel.AttachedProduct; }
        }

        /// <exception cref="ArgumentException">The equipment monitor of <paramref name="channel"/> is not a <see cref="NokiaEquipmentMonitor"/>.</exception>
        protected NokiaServiceExecuterSessionBase(SessionContext<TSettings> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel)
        {
            Synchronizer = synchronizer;
            SessionContext = sessionContext;
            NokiaChannel = channel;
            m_protocolReportHandler = channel.ProtocolReportHandler;
            ProtocolReportEvent += m_protocolReportHandler;
            m_progressTimer = new System.Timers.Timer(TimeSpan.FromMilliseconds(1000.0).TotalMilliseconds); // Interval 1000 ms
            // Elapsed is marshalled through the synchronizer, which must implement
            // ISynchronizeInvoke or this cast throws InvalidCastException.
            m_progressTimer.SynchronizingObject = (System.ComponentModel.ISynchronizeInvoke)Synchronizer;
            m_progressTimer.Elapsed += (s, e) => PeriodicTaskProgress();
            NokiaEquipmentMonitor equipmentMonitor = NokiaChannel.EquipmentMonitor as NokiaEquipmentMonitor;
            if (equipmentMonitor != null)
            {
                equipmentMonitor.CcStateChanged += new EventHandler(CcState_Changed);
            }
            // A monitor that is not a NokiaEquipmentMonitor, including none, is rejected;
            // CcStateChanged was subscribed above only when the cast succeeded.
            if (equipmentMonitor == null) throw new ArgumentException();
            equipmentMonitor.NoServiceMode += new EventHandler(OnMonitorNoServiceMode);
        }

        /// <summary>
        /// Disposes of the (local) resources allocated by this executer session.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                NokiaEquipmentMonitor equipmentMonitor = NokiaChannel.EquipmentMonitor as NokiaEquipmentMonitor;
                if (equipmentMonitor != null)
                {
                    // A new delegate for the same instance method compares equal, so this removes
                    // the handler added in the constructor.
                    equipmentMonitor.CcStateChanged -= new EventHandler(CcState_Changed);
                    equipmentMonitor.NoServiceMode -= new EventHandler(OnMonitorNoServiceMode);
                }
                m_progressTimer.Stop();
                ProtocolReportEvent -= m_protocolReportHandler;
            }
        }

        /// <summary>
        /// True only for a non-null StatusResponseFrame whose status is Ok; null frames and other
        /// frame types give false.
        /// </summary>
        protected static Boolean GetAtStatus(ResponseFrame frame)
        {
            Boolean retVal = false;
            if (frame != null)
            {
                StatusResponseFrame statusFrame = frame as StatusResponseFrame;
                if (statusFrame != null && statusFrame.Status == StatusResponseFrame.ATStatus.Ok) { retVal = true; }
            }
            return retVal;
        }
        #endregion

        #region Common Members
        protected Synchronizer Synchronizer { get; set; }

        protected NokiaAtSupervisor AtSupervisor
        {
            get { return NokiaChannel.AtSupervisor; }
        }

        protected virtual void OnMonitorNoServiceMode(object sender, EventArgs eventArgs) { }

        protected event EventHandler StateChanged;
        protected NORRIRA.Equipment.Framework.CallState State
        {
            get
            {
                // Without a monitor the state reads as NoCall instead of throwing.
                if (NokiaChannel.EquipmentMonitor == null) return CallState.NoCall;
                return NokiaChannel.EquipmentMonitor.CcState;
            }
        }

        protected SessionContext<TSettings> SessionContext { get; set; }
        #endregion

        #region Progress Reporting
        /// <summary>
        /// Timed mode: the percentage is elapsed time over executionTime, and the progress text
        /// left from earlier calls is reused; one report is sent now, then one each second.
        /// </summary>
        protected void StartPeriodicTaskProgress(TimeSpan executionTime)
        {
            m_startTime = DateTime.Now;
            m_executionTime = executionTime;
            PeriodicTaskProgress();
            m_progressTimer.Start();
        }
        /// <summary>
        /// Text-only mode: MaxValue as the execution time tells PeriodicTaskProgress to report the
        /// text without a percentage; one report is sent now, then one each second.
        /// </summary>
        protected void StartPeriodicTaskProgress(String progressText)
        {
            m_executionTime = TimeSpan.MaxValue;
            m_progressText = progressText;
            PeriodicTaskProgress();
            m_progressTimer.Start();
        }
        /// <summary>
        /// Reports immediately, whether or not the timer is running.
        /// </summary>
        protected void SetProgressText(String progressText)
        {
            m_progressText = progressText;
            PeriodicTaskProgress();
        }
        protected void StopPeriodicTaskProgress()
        {
            m_progressTimer.Stop();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// When raised off the synchronizer's thread, the handler re-posts itself there and
        /// returns, so StateChanged subscribers run on that thread.
        /// </summary>
        private void CcState_Changed(Object sender, EventArgs e)
        {
            if (((TaskSynchronizer)Synchronizer).InvokeRequired)
            {
                Synchronizer.BeginInvoke(new Action<Object, EventArgs>(CcState_Changed), sender, e);
                return;
            }

            if (StateChanged != null)
                StateChanged(sender, e);
        }
        #endregion

        #region Progress Reporting
        private void PeriodicTaskProgress()
        {
            if (m_executionTime != TimeSpan.MaxValue)
            {
                TimeSpan runTime = DateTime.Now - m_startTime;
                // E.g. a 2.5 s run against 10 s expected gives 25; once the value is above 100 the
                // timer stops and no further report is sent.
                Int32 progress = (Int32)(runTime.TotalMilliseconds / m_executionTime.TotalMilliseconds * 100);
                if (progress > 100) StopPeriodicTaskProgress();
                else SessionContext.ReportProgress(new ProgressReport(progress, m_progressText));
            }
            else
            {
                SessionContext.ReportProgress(new ProgressReport(m_progressText));
            }
        }

        #endregion

        #region NokiaTraceChannel-specific
        /// <summary>
        /// Set once in the constructor; it supplies the attached product, the AT supervisor and the
        /// equipment monitor.
        /// </summary>
        private NokiaTraceChannel NokiaChannel { get; set; }
        #endregion
    }
}
