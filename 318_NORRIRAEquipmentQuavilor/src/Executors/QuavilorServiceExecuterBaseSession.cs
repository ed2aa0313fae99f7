/*
 * Base for a single service session. It subscribes to the diagnostic channel's equipment monitor
 * and forwards call-state changes to the StateChanged event on the synchronizer's thread. It also
 * drives a one-second timer that reports progress text through the session context. Derived
 * sessions implement Start and use StartPeriodicTaskProgress, SetProgressText and
 * StopPeriodicTaskProgress around their work. Disposal undoes the constructor's setup: it
 * unsubscribes from the monitor, stops and disposes the timer, and signals then disposes the reset
 * event.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Security.Permissions;

using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Quavilor;
using NORRIRA.ServiceModel;


using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;

#endregion

namespace NORRIRA.Equipment.Quavilor.Executors
{
    internal abstract class QuavilorServiceExecuterBaseSession<TSettings, TResult>
        : IDisposableImpl
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Class Member Declarations

        EventHandler<EventArgs> stateChanged;
        System.Timers.Timer progressTimer;
        /// <summary>
        /// Set only by the duration overload of StartPeriodicTaskProgress. Progress is measured
        /// from this value.
        /// </summary>
        DateTime startTime;
        /// <summary>
        /// Holds either the expected duration or TimeSpan.MaxValue, which marks text-only progress
        /// that never stops by itself.
        /// </summary>
        TimeSpan executionTime ;
        String progressText;

        /// <summary>
        /// Created unsignaled. In the shown code it is signaled only during disposal.
        /// </summary>
        AutoResetEvent resetEvent;

        SessionContext<TSettings> sessionContext;

        #endregion

        #region Base Class Overrides

        /// <summary>
        /// Unsubscribing comes first, so the monitor stops calling into a session that is being
        /// torn down.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if(disposing){
                if(this.DiagnosticChannel.EquipmentMonitor!=null){
                    this.DiagnosticChannel.EquipmentMonitor.CcStateChanged-=new EventHandler(OnCcStateChanged);
                }

                if(progressTimer!=null){
                    progressTimer.Stop();
                    progressTimer.Dispose();
                    progressTimer=null;
                }

                if (resetEvent != null)
                {
                    // Setting the event before disposing it releases a thread that may be blocked
                    // waiting on it.
                    resetEvent.Set();
                    resetEvent.Dispose();
                    resetEvent = null;
                }

            }
        }

        #endregion

        #region Class Events, Enums, and Structs

        /// <summary>
        /// Adds a handler without a lock. It reads the current delegate and builds the combined
        /// one, then CompareExchange installs it only if the field still holds the value it read.
        /// If another thread changed the field first, the loop retries with the newer value, so no
        /// subscription is lost.
        /// </summary>
        protected event EventHandler<EventArgs> StateChanged {
            add {
                EventHandler<EventArgs> oldEventHandler = this.stateChanged;
                EventHandler<EventArgs> assumedEventHandler;

                do {
                    assumedEventHandler = oldEventHandler;

                    EventHandler<EventArgs> newEventHandler = (EventHandler<EventArgs>)Delegate.Combine(assumedEventHandler, value);

                    oldEventHandler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.stateChanged, newEventHandler, assumedEventHandler);
                } while (oldEventHandler != assumedEventHandler);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove.
            remove {
                EventHandler<EventArgs> oldEventHandler = this.stateChanged;
                EventHandler<EventArgs> assumedEventHandler;

                do {
                    assumedEventHandler = oldEventHandler;

                    EventHandler<EventArgs> newEventHandler = (EventHandler<EventArgs>)Delegate.Remove(assumedEventHandler, value);

                    oldEventHandler = Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.stateChanged, newEventHandler, assumedEventHandler);
                } while (oldEventHandler != assumedEventHandler);
            }
        }
        #endregion

        #region Abstract Methods

        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        #endregion

        #region Class Properties

        /// <summary>
        /// Reads the call state from the equipment monitor, and reports CallState.Unknown when no
        /// monitor is attached.
        /// </summary>
        protected CallState State {
            get {
                if (this.DiagnosticChannel.EquipmentMonitor != null) {
                    return this.DiagnosticChannel.EquipmentMonitor.CcState;
                }
                else {
                    return CallState.Unknown;
                }
            }
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// When called off the synchronizer's thread, it re-posts itself asynchronously through
        /// BeginInvoke and returns. The second pass takes the else branch, so StateChanged
        /// subscribers always run on the synchronizer's thread.
        /// </summary>
        private void OnCcStateChanged(object sender, EventArgs e)
        {
            // The state was changed in the EquipmentMonitor
            if (this.Synchronizer.InvokeRequired) {
                this.Synchronizer.BeginInvoke(new Action<object, EventArgs>(OnCcStateChanged), new Object[] { sender, e });
            }
            else {
                if (stateChanged != null) {
                    stateChanged(sender, e);
                }
            }
        }

        private void onProgressTimer(object s, ElapsedEventArgs e) {
            PeriodicTaskProgress();
        }

        #endregion

        #region Constructors

        /// <summary>
        /// SessionContext and DiagnosticChannel are assigned before the monitor check, and the
        /// synchronizer only after it. A missing monitor raises ArgumentException before any timer
        /// or event is created.
        /// </summary>
        protected QuavilorServiceExecuterBaseSession(SessionContext<TSettings> sessionContext, DiagnosticChannel channel, Synchronizer synchronizer)

        {
            progressText=string.Empty;

            // Set session context and subscribe for session state change events
            this.SessionContext = sessionContext;

            // Set service diagnostic channel and subscribe for channel state change events
            this.DiagnosticChannel = channel;
            if (this.DiagnosticChannel.EquipmentMonitor != null) {
                this.DiagnosticChannel.EquipmentMonitor.CcStateChanged += new EventHandler(OnCcStateChanged);
            }
            else {
                throw new ArgumentException(NORRIRA.Equipment.Quavilor.Strings.ThrowServiceExecutorInvalidEquipmentMonitor);
            }

            // Synchronizer instance reference
            this.Synchronizer = synchronizer;

            // Timer used to control the progress periodic task
            progressTimer = new System.Timers.Timer(TimeSpan.FromMilliseconds(1000).TotalMilliseconds);
            // Makes the timer raise Elapsed through the synchronizer, so progress reporting runs
            // on the same thread as the state-change handling. The cast throws if the synchronizer
            // does not implement ISynchronizeInvoke.
            progressTimer.SynchronizingObject = (ISynchronizeInvoke)this.Synchronizer;
            progressTimer.Elapsed+=(s,e)=>{
                PeriodicTaskProgress();
            };

            // Instance of resetEvent used in the Wait() method
            resetEvent = new AutoResetEvent(false);
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Records the start time and reports once immediately, then lets the timer report every
        /// second until the elapsed time passes the given duration. The progress text is left as it
        /// was.
        /// </summary>
        protected void StartPeriodicTaskProgress(TimeSpan executionTimevalue)
        {
            this.startTime = DateTime.Now;
            this.executionTime = executionTimevalue;

            // Call the right method direct
            PeriodicTaskProgress();

            // start timer periodic task
            progressTimer.Start();
        }

        /// <summary>
        /// Uses the MaxValue marker, so PeriodicTaskProgress never computes a percentage and
        /// reports the text on every tick until stopped.
        /// </summary>
        protected void StartPeriodicTaskProgress(String progressTextValue)
        {
            // Set executionTime as MaxValue so the method will not stop
            this.executionTime = TimeSpan.MaxValue;
            this.progressText = progressTextValue;

            // Call the right method direct
            PeriodicTaskProgress();

            // start timer periodic task
            progressTimer.Start();
        }

        /// <summary>
        /// Reports the new text at once and leaves the timer state unchanged.
        /// </summary>
        protected void SetProgressText(String progressText)
        {
            this.progressText = progressText;
            // Call the right method direct
            PeriodicTaskProgress();
        }

        /// <summary>
        /// Reports from both the timer and direct calls. Example: a 10-second duration with ticks
        /// about one second apart gives 10% at 1 s and 100% near 10 s. At 11 s the value is 110, so
        /// the timer stops instead of reporting. The int cast truncates, so 10.05 s still counts as
        /// 100 and is reported.
        /// </summary>
        private void PeriodicTaskProgress()
        {
            if (executionTime != TimeSpan.MaxValue) {
                TimeSpan totalExecutionTime = DateTime.Now - this.startTime;

                // Verify progress done
                int valueProgress = (int)((totalExecutionTime.TotalMilliseconds / executionTime.TotalMilliseconds) * 100);

                if(valueProgress<=100){
                    // Report progress only of "100%" not reached
                    SessionContext.ReportProgress(new ProgressReport(progressText));
                }else{
                    // Stop the Periodic Task
                    StopPeriodicTaskProgress();
                }
            }
            else
                SessionContext.ReportProgress(new ProgressReport(progressText));
        }

        /// <summary>
        /// Only halts the timer. A later StartPeriodicTaskProgress restarts it.
        /// </summary>
        protected void StopPeriodicTaskProgress()
        {
            progressTimer.Stop();
        }
        #endregion

        #region Class Properties

        /// <summary>
        /// Both auto-properties are assigned once in the constructor.
        /// </summary>
        protected DiagnosticChannel DiagnosticChannel { get; private set; }

        protected SessionContext<TSettings> SessionContext {
            get { return sessionContext; }
            private set { sessionContext = value; }
        }

        protected Synchronizer Synchronizer { get; private set; }

        #endregion

    }
}
