/*
 * Base for session objects that run one service over a HiSilicon channel. The constructor sets up
 * a one-second progress timer whose ticks go through the synchronizer, and it subscribes to the
 * equipment monitor's call-control state changes, which are re-raised as StateChanged on the
 * synchronizer's thread. Derived classes implement Start, call a StartPeriodicTaskProgress
 * overload to report progress, and call StopPeriodicTaskProgress when done. OnDispose
 * unsubscribes, stops and disposes the timer, then signals and releases the reset event.
 */
using System;
using System.Timers;

using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.HiSilicon.Properties;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.HiSilicon.Services
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

  /// <summary>
  /// Base class for service executer sessions.
  /// </summary>
  /// <typeparam name="TSettings"></typeparam>
  /// <typeparam name="TResult"></typeparam>
  internal abstract class HiSiliconServiceExecuterBaseSession<TSettings, TResult> : IDisposableImpl
    where TSettings : IServiceSettingsSet
    where TResult : SessionResult
  {
    #region StateChanged

    /// <summary>
    /// Backing delegate for StateChanged; the accessors below update it without a lock.
    /// </summary>
    private EventHandler<EventArgs> stateChanged;
    /// <summary>
    /// Protected event to use by derived classes as state changes occur.
    /// <para>Call helper method OnStateChanged to raise event within derived class.</para>
    /// Usage: derivedClass.StateChanged += new EventHandler(derivedClass_StateChanged);
    /// </summary>
    protected event EventHandler<EventArgs> StateChanged
    {
      // Combines the handler with a snapshot of the field. CompareExchange stores the result only
      // if the field still equals that snapshot; otherwise it retries with the value another
      // thread wrote, so concurrent subscriptions are not lost.
      add
      {
        EventHandler<EventArgs> prevHandler;
        EventHandler<EventArgs> currHandler = this.stateChanged;

        do
        {
          prevHandler = currHandler;
          EventHandler<EventArgs> newHandler = (EventHandler<EventArgs>)Delegate.Combine(prevHandler, value);

          currHandler = System.Threading.Interlocked.CompareExchange<EventHandler<EventArgs>>(
            ref this.stateChanged, newHandler, prevHandler);
        }
        while (currHandler != prevHandler);
      }
      // Same retry loop, but using Delegate.Remove; removing a handler that was never added leaves
      // the list unchanged.
      remove
      {
        EventHandler<EventArgs> prevHandler;
        EventHandler<EventArgs> currHandler = this.stateChanged;

        do
        {
          prevHandler = currHandler;
          EventHandler<EventArgs> newHandler = (EventHandler<EventArgs>)Delegate.Remove(prevHandler, value);

          currHandler = System.Threading.Interlocked.CompareExchange<EventHandler<EventArgs>>(
            ref this.stateChanged, newHandler, prevHandler);
        }
        while (currHandler != prevHandler);
      }
    }

    #endregion //StateChanged

    #region Fields

    /// <summary>
    /// Set to null in OnDispose, so the progress methods must not be called after disposal.
    /// </summary>
    private Timer progressTimer;
    private DateTime startTime;
    /// <summary>
    /// TimeSpan.MaxValue marks an unknown duration, which switches PeriodicTaskProgress to
    /// text-only reporting.
    /// </summary>
    private TimeSpan executionTime;
    private string progressText = string.Empty;
    /// <summary>
    /// Created unsignalled; OnDispose sets it before disposing it.
    /// </summary>
    private System.Threading.AutoResetEvent resetEvent;

    #endregion Fields

    #region Constructors

    protected HiSiliconServiceExecuterBaseSession(
      SessionContext<TSettings> sessionContext,
      HiSiliconChannel channel,
      Synchronizer synchronizer)
    {
      this.SessionContext = sessionContext;
      this.HiSiliconChannel = channel;
      this.Synchronizer = synchronizer;

      // ProgressTimer
      this.progressTimer = new System.Timers.Timer(TimeSpan.FromMilliseconds(1000).TotalMilliseconds);
      // Elapsed is marshalled through the synchronizer, so PeriodicTaskProgress runs on the
      // synchronizer's thread rather than on a thread-pool thread.
      this.progressTimer.SynchronizingObject = this.Synchronizer;
      this.progressTimer.Elapsed += new ElapsedEventHandler((s, e) => { this.PeriodicTaskProgress(); });
      // A missing monitor aborts construction, because the state subscription below needs it.
      if (this.HiSiliconChannel.EquipmentMonitor == null)
      {
        throw new ArgumentException(Resources.DeviceStateUnavailable);
      }
      this.HiSiliconChannel.EquipmentMonitor.CcStateChanged += new EventHandler(CcState_Changed);
      this.resetEvent = new System.Threading.AutoResetEvent(false);
    }

    /// <summary>
    /// The cast assumes the synchronizer is a TaskSynchronizer. When called on another thread, the
    /// method posts itself asynchronously with the same arguments; the posted call then takes the
    /// else branch.
    /// </summary>
    private void CcState_Changed(object sender, EventArgs e)
    {
      // Did the Handler change thread?
      if (((TaskSynchronizer)this.Synchronizer).InvokeRequired)
      {
        this.Synchronizer.BeginInvoke(new Action<object, EventArgs>(this.CcState_Changed), new object[] { sender, e });
      }
      else
      {
        if (this.stateChanged != null)
        {
          this.stateChanged(sender, e);
        }
      }
    }

    /// <summary>
    /// Unsubscribing with a new delegate works because delegates for the same method and target
    /// compare equal.
    /// </summary>
    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        if (this.HiSiliconChannel.EquipmentMonitor != null)
        {
          this.HiSiliconChannel.EquipmentMonitor.CcStateChanged -= new EventHandler(CcState_Changed);
        }

        if (this.progressTimer != null)
        {
          this.progressTimer.Stop();
          this.progressTimer.Dispose();
          this.progressTimer = null;
        }

        if (this.resetEvent != null)
        {
          this.resetEvent.Set();
          this.resetEvent.Dispose();
          this.resetEvent = null;
        }
      }
    }
    
    #endregion Constructors

    #region Properties

    /// <summary>
    /// Reports Idle when no equipment monitor is present.
    /// </summary>
    protected CallState State
    {
      get
      {
        if (this.HiSiliconChannel.EquipmentMonitor != null)
        {
          return this.HiSiliconChannel.EquipmentMonitor.CcState;
        }
        return CallState.Idle;
      }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Reports at once, then on every one-second tick. For example, with 10 s it keeps reporting
    /// for about ten seconds, and the first tick past 100 percent stops the timer.
    /// </summary>
    protected void StartPeriodicTaskProgress(TimeSpan executionTime)
    {
      this.startTime = DateTime.Now;
      this.executionTime = executionTime;

      this.PeriodicTaskProgress();
      this.progressTimer.Start();
    }

    /// <summary>
    /// For an unknown duration, it reports this text on every tick until StopPeriodicTaskProgress
    /// is called.
    /// </summary>
    protected void StartPeriodicTaskProgress(string progressText)
    {
      this.executionTime = TimeSpan.MaxValue;
      this.progressText = progressText;

      this.PeriodicTaskProgress();
      this.progressTimer.Start();
    }

    /// <summary>
    /// Reports the new text immediately instead of waiting for the next tick.
    /// </summary>
    protected void SetProgressText(string progressText)
    { 
      this.progressText = progressText;
      this.PeriodicTaskProgress();
    }


    protected void StopPeriodicTaskProgress()
    {
      this.progressTimer.Stop();
    }

    private void PeriodicTaskProgress()
    {
      if (executionTime == TimeSpan.MaxValue)
      {
        // No execution time known
        this.SessionContext.ReportProgress(new ProgressReport(this.progressText));
      }
      else
      {
        TimeSpan timeSpent = DateTime.Now - this.startTime;
        // Integer truncation: 4.5 s spent of 10 s gives 45.
        int percent = (int)(timeSpent.TotalMilliseconds / this.executionTime.TotalMilliseconds * 100);

        if (percent <= 100)
        {
          this.SessionContext.ReportProgress(new ProgressReport(this.progressText));
        }
        else
        {
          // On the tick that goes past 100 percent, the timer stops and no report is sent.
          this.StopPeriodicTaskProgress();
        }
      }
    }

    #endregion Methods

    #region Fields

    /// <summary>
    /// Implemented by each concrete session to run its service and return the result.
    /// </summary>
    public abstract TResult Start(SessionContext<TSettings> sessionContext);
    
    private HiSiliconChannel hisiliconChannel;
    private SessionContext<TSettings> sessionContext;
    private Synchronizer synchronizer;

    #endregion

    #region Properties

    protected HiSiliconChannel HiSiliconChannel
    {
      get { return this.hisiliconChannel; }
      private set { this.hisiliconChannel = value; }
    }

    protected SessionContext<TSettings> SessionContext
    {
      get { return this.sessionContext; }
      private set { this.sessionContext = value; }
    }

    protected Synchronizer Synchronizer
    {
      get { return this.synchronizer; }
      private set { this.synchronizer = value; }
    }

    #endregion Properties
  }
}
