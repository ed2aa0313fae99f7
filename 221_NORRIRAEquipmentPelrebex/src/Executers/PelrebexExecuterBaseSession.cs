using System;
using System.Timers;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Pelrebex.Executers
{
  using System.Threading;

  /// <summary>
  /// Base type for all driver modules which perform an action and 
  /// returns a result. The base provides basic functionality of
  /// reporting status description and for controlling the 'state' state.
  /// </summary>
  /// <typeparam name="TSettings">Settings type for task</typeparam>
  /// <typeparam name="TResult">Result type returned by the task</typeparam>
  internal abstract class PelrebexExecuterBaseSession<TSettings, TResult> : PelrebexChannelModule
    where TSettings : IServiceSettingsSet
    where TResult : SessionResult
  {
    /// <summary>
    /// Local property which stores the call stage changed event 
    /// handler which acts as a multicast delegate.
    /// </summary>
    private EventHandler<EventArgs> callStateChanged;

    /// <summary>
    ///   Synchronize timer for sending status report
    /// </summary>
    private readonly SynchronizeTimer progressTimer;

    /// <summary>
    ///   Recorded start of execution
    /// </summary>
    private DateTime startTime;

    /// <summary>
    ///   Expected execution time
    /// </summary>
    private TimeSpan executionTime;

    /// <summary>
    ///   Progress report text
    /// </summary>
    private string progressText;

    /// <summary>
    /// Local field which stores the session context
    /// descriptor instance. 
    /// NOTE: Not thread safe.
    /// </summary>
    private SessionContext<TSettings> sessionContext;

    /// <summary>
    /// Initializes a new instance of the PelrebexExecuterBaseSession class.
    /// Stores the session context and sets up the progress timer.
    /// </summary>
    /// <param name="sessionContext"> 
    /// The session context of the task.
    /// </param>
    protected PelrebexExecuterBaseSession(SessionContext<TSettings> sessionContext)
    {
      // Clear progress text on start
      progressText = string.Empty;

      // Store the settings
      SessionContext = sessionContext;

      // Set up the timer (one second)
      progressTimer = new SynchronizeTimer( 1000 );
      // Ticks every 1000 ms. The timer is added to the synchronizer in OnAttachSynchronizer.
      progressTimer.Elapsed += ( s, e ) => PeriodicTaskProgress();
    }

    /// <summary>
    /// Gets or sets the reference to the session context.
    /// NOTE: Not thread safe
    /// </summary>
    protected SessionContext<TSettings> SessionContext
    {
      get { return sessionContext; }
      private set { sessionContext = value; }
    }

    /// <summary>
    /// Starts the task with the given session context.
    /// </summary>
    /// <param name="sessionContext">The session context of the task.</param>
    /// <returns>The result of the task.</returns>
    public abstract TResult Start(SessionContext<TSettings> sessionContext);

    /// <summary>
    /// Updates the progress.
    /// </summary>
    /// <param name="progress">The progress supplied.</param>
    protected void UpdateProgress(ProgressReport progress)
    {
      // SessionContext must be set, or this throws a NullReferenceException.
      SessionContext.ReportProgress(progress);
    }

    /// <summary>Gets the call state of the associated equipment.</summary>
    protected NORRIRA.Equipment.Framework.CallState CallState 
    { 
      get 
      { 
        // Without an equipment monitor the default CallState value is returned.
        return EquipmentMonitor == null 
          ? default(NORRIRA.Equipment.Framework.CallState) 
          : EquipmentMonitor.CcState; 
      } 
    }

    /// <summary>
    /// Timed progress. A report is sent at once and then on every tick. For example, with 30 s
    /// expected and 12 s elapsed the report shows 40 percent.
    /// </summary>
    protected void StartPeriodicTaskProgress(TimeSpan executionTime)
    {
      // Store start and expected execution time
      startTime = DateTime.Now;
      this.executionTime = executionTime;

      // Send initial progress report
      PeriodicTaskProgress();

      // Start timer
      progressTimer.Start();
    }

    /// <summary>
    /// MaxValue marks an open-ended task, so reports carry text with no percentage. SetProgressText
    /// sends the first report before the timer starts.
    /// </summary>
    protected void StartPeriodicTaskProgress(string progressText)
    {
      executionTime = TimeSpan.MaxValue;
      SetProgressText( progressText );
      progressTimer.Start();
    }

    /// <summary>
    /// Registers with the equipment monitor so that the call state 
    /// change events can be fired.
    /// </summary>
    protected override void OnActivate()
    {
      // Base activation runs first, then the call state handler is attached.
      base.OnActivate();

      // Register with the equipment monitor so that device events can be
      // fired to any listeners.
      if( EquipmentMonitor != null )
      {
        EquipmentMonitor.CcStateChanged += CcState_Changed;
      }
    }

    /// <summary>
    /// Un-Registers with the equipment monitor.
    /// </summary>
    protected override void OnDeactivate()
    {
      // Un-Register with the equipment monitor.
      if( EquipmentMonitor != null )
      {
        // Detach before base deactivation, mirroring OnActivate, so no call state events arrive
        // after this point.
        EquipmentMonitor.CcStateChanged -= CcState_Changed;
      }

      // Call base OnDeactivate action
      base.OnDeactivate();
    }

    /// <summary>
    ///   Task has stopped
    /// </summary>
    protected virtual void OnStopped()
    {
    }

    /// <summary>
    ///   Attach the progress timer to our synchronizer
    /// </summary>
    protected override void OnAttachSynchronizer()
    {
      // The timer is registered before the base attach runs.
      AddTimer( progressTimer );
      base.OnAttachSynchronizer();
    }

    /// <summary>
    /// Sets the progress text and sends a progress report.
    /// </summary>
    /// <param name="progressText">New progress text</param>
    protected void SetProgressText( string progressText )
    {
      this.progressText = progressText;
      PeriodicTaskProgress();
    }

    /// <summary>
    /// Occurs when the call state of the equipment changes.
    /// </summary>
    protected event EventHandler<EventArgs> CallStateChanged
    {
      add
      {
        // Lock-free add. The new delegate is combined from a snapshot and swapped in only if the
        // field still holds that snapshot. Otherwise the loop retries with the value just read, so
        // concurrent subscriptions are not lost.
        EventHandler<EventArgs> temporyCallStateChanged = callStateChanged;
        EventHandler<EventArgs> currentCallStateChanged;
        do
        {
          currentCallStateChanged = temporyCallStateChanged;
          EventHandler<EventArgs> newCallStateChanged = (EventHandler<EventArgs>)Delegate.Combine(currentCallStateChanged, value);
          temporyCallStateChanged = Interlocked.CompareExchange<EventHandler<EventArgs>>( 
            ref callStateChanged, 
            newCallStateChanged, 
            currentCallStateChanged );
        } 
        while (temporyCallStateChanged != currentCallStateChanged);
      }

      remove
      {
        // Lock-free remove using the same compare-and-retry loop as add.
        EventHandler<EventArgs> temporyCallStateChanged = callStateChanged;
        EventHandler<EventArgs> currentCallStateChanged;
        do
        {
          currentCallStateChanged = temporyCallStateChanged;
          EventHandler<EventArgs> newCallStateChanged = (EventHandler<EventArgs>)Delegate.Remove(currentCallStateChanged, value);
          temporyCallStateChanged = Interlocked.CompareExchange<EventHandler<EventArgs>>( 
            ref callStateChanged, 
            newCallStateChanged, 
            currentCallStateChanged );
        } 
        while( temporyCallStateChanged != currentCallStateChanged );
      }
    }

    protected void StopPeriodicTaskProgress()
    {
      progressTimer.Stop();
    }

    #region PRIVATE METHODS
    private void PeriodicTaskProgress()
    {
      // The result is -1 for open-ended tasks. Otherwise it is elapsed divided by expected, times
      // 100, truncated: 45 s of 60 s gives 75.
      int percent = executionTime == TimeSpan.MaxValue ?
        -1 : (int)((DateTime.Now - startTime).TotalMilliseconds / executionTime.TotalMilliseconds * 100);

      // Once elapsed time exceeds the expected time, the timer is stopped and no report is sent
      // for this tick.
      if( percent > 100 )
      {
        StopPeriodicTaskProgress();
      }
      else if( executionTime == TimeSpan.MaxValue )
      {
        UpdateProgress( new ProgressReport( progressText ) );
      }
      else
      {
        UpdateProgress( new ProgressReport( percent, progressText ) );
      }
    }

    /// <summary>
    /// Task stop invocation handler
    /// </summary>
    private void Stopped()
    {
      // Does nothing once the module is inactive. BeginInvoke posts the call to the module thread
      // and returns without waiting.
      if( Active )
      {
        // Check if an invoke is required or not
        if( InvokeRequired )
        {
          BeginInvoke( new Action( Stopped ), new object[0] );
        }
        else
        {
          OnStopped();
        }
      }
    }

    /// <summary>
    /// Event handler for the call state changes event.
    /// Discriminates to determine if the invoke is required 
    /// to marshal to the right thread.
    /// </summary>
    /// <param name="sender">Sender reference.</param>
    /// <param name="e">Argument not used.</param>
    private void CcState_Changed(object sender, EventArgs e)
    {
      // Check if an invoke is required
      if( InvokeRequired )
      {
        // Retry the method call on the right thread
        BeginInvoke( new Action<object, EventArgs>( CcState_Changed ), new[] { sender, e } );
      }
      else if( callStateChanged != null )
      {
        // Reached only on the module thread, so subscribers are always called there.
        callStateChanged(sender, e);
      }
    }

    #endregion
  }
}
