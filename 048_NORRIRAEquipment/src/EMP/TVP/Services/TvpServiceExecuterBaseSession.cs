/*
 * Provides the shared machinery for TVP service sessions. It holds the session context, channel
 * and synchronizer, and forwards the equipment monitor's CC state changes to a StateChanged event
 * raised on the synchronizer thread. It also drives a one-second progress timer and sends common
 * controls to the UE as actions queued on the channel. Derived sessions implement Start, subscribe
 * to StateChanged and use the progress start, text and stop methods. OnDispose unsubscribes from
 * the monitor, stops and releases the timer, and sets the reset event before releasing it.
 */
namespace NORRIRA.Equipment.EMP.TVP.Services
{
    using System;
    using System.Threading;
    using System.Timers;

    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.EMP.TVP.Actions;
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
    using NORRIRA.Equipment.EMP.TVP.Frames.CommandAck;
    using NORRIRA.ServiceModel;

    internal abstract class TvpServiceExecuterBaseSession<TSettings, TResult> :
        IDisposableImpl where TSettings : IServiceSettingsSet where TResult : SessionResult
    {
        /// <summary>
        /// Implemented by each session; runs the whole session for the given context and returns
        /// its result.
        /// </summary>
        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        /// <summary>
        /// Wires the one-second progress timer and the CC state subscription. Throws
        /// ArgumentException when the channel has no equipment monitor, so State and StateChanged
        /// always have a source.
        /// </summary>
        protected TvpServiceExecuterBaseSession(SessionContext<TSettings> sessionContext, TVPChannel channel, Synchronizer synchronizer)
        {           
            this.SessionContext = sessionContext;
            this.TvpChannel = channel;
            this.Synchronizer = synchronizer;
            
            TimeSpan interval = TimeSpan.FromMilliseconds(1000);

            this.progressTimer = new System.Timers.Timer(interval.TotalMilliseconds);
            // With the synchronizer as SynchronizingObject, Elapsed is marshalled through it, so
            // progress reports run on the same thread as the state handlers.
            this.progressTimer.SynchronizingObject = this.Synchronizer;
            this.progressTimer.Elapsed += new ElapsedEventHandler(
                delegate(object s, ElapsedEventArgs e)
                {
                    // Timer events are sent asynchronously.
                    this.PeriodicTaskProgress();
                });

            if (this.TvpChannel.EquipmentMonitor == null)
            {
                throw new ArgumentException("Equipment monitor not available.");
            }

            this.TvpChannel.EquipmentMonitor.CcStateChanged += new EventHandler(this.CcState_Changed);

            // Fallback signal for SendCommonControlToUe when the session context is not used.
            this.resetEvent = new AutoResetEvent(false);
        }

        protected event EventHandler<EventArgs> StateChanged;

        /// <summary>
        /// Undefined when there is no channel; otherwise the platform version from the channel's
        /// settings.
        /// </summary>
        protected EmpPlatformVersion PlatformVersion
        {
            get
            {
                EmpPlatformVersion retVal = EmpPlatformVersion.Undefined;

                if (this.TvpChannel != null)
                {
                    retVal = this.TvpChannel.MivotoSettings.EmpPlatformVersion;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Uses the session context for signalling whenever it is still live.
        /// </summary>
        protected bool SendCommonControlToUe(NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc)
        {
            return this.SendCommonControlToUe(cc, true);
        }

        /// <summary>
        /// Queues the common control as an execute-test-code action and waits for its result.
        /// Returns true only when the action ends Ok, the ack is a TvpCommandExecuteTestCodeAck and
        /// its result IEI is Success. The signal and wait are the session context's Done and Wait
        /// when requested and the context is neither cancelled nor failed; otherwise they use
        /// resetEvent. Both the action's executed event and the channel's empty-list handler fire
        /// the signal.
        /// </summary>
        protected bool SendCommonControlToUe(NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc, bool useSessionContext)
        {
            bool retVal = false;

            TvpActionExecuteTestCode tvpActionExecuteTestCode =
                new TvpActionExecuteTestCode(this.TvpChannel, cc);

            Action sessionContextSet = null;

            Func<TimeSpan, bool> waitClause = null;

            if (useSessionContext == true && this.SessionContext != null && !this.SessionContext.IsCancelledOrFailed)
            {
                sessionContextSet =
                    delegate()
                    {
                        if (this.SessionContext != null)
                        {
                            this.SessionContext.Done();
                        }
                    };

                waitClause =
                    delegate(TimeSpan timeout)
                    {
                        bool canContinue = false;

                        if (this.SessionContext != null)
                        {
                            canContinue = this.SessionContext.Wait(timeout);
                        }

                        return canContinue;
                    };
            }
            else
            {
                sessionContextSet = 
                    delegate()
                    {
                        if (this.resetEvent != null)
                        {
                            this.resetEvent.Set();
                        }
                    };

                waitClause = 
                    delegate(TimeSpan timeout)
                    {
                        bool canContinue = false;

                        if (this.resetEvent != null)
                        {
                            return this.resetEvent.WaitOne(timeout, false);
                        }

                        return canContinue;
                    };
            }

            ExecutedEventHandler actionExecutedEventHandler =
                delegate(object o, TvpActionEventArgs e)
                {
                    sessionContextSet();
                };

            tvpActionExecuteTestCode.ActionHasExecuted += actionExecutedEventHandler;

            this.TvpChannel.RegisterEmptyListHandler(
                delegate()
                {
                    sessionContextSet();
                });

            // The first wait, up to one minute, must be released by the signal before the action
            // is queued; otherwise the method returns false without sending anything.
            if (!waitClause(TimeSpan.FromMinutes(1)))
            {
                return retVal;
            }

            this.TvpChannel.AddAction(tvpActionExecuteTestCode);

            // The action's Timeout is read as milliseconds. The wait result is not used, because
            // the outcome is read from the action state afterwards.
            waitClause(TimeSpan.FromMilliseconds(tvpActionExecuteTestCode.Timeout));

            tvpActionExecuteTestCode.ActionHasExecuted -= actionExecutedEventHandler;
    
            // Any state other than Ok counts as failure and is traced as an error.
            retVal = tvpActionExecuteTestCode.State == TvpAction.ActionState.Ok;

            if (retVal == false)
            {
                Tracer.Write(
                    TraceCategory.Operations,
                    TraceEventType.Error,
                    "Timeout for common control was exceeded for port {0}, invalid state!",
                    new object[] { this.TvpChannel.PortName });
            }
      
            if (retVal == true)
            {
                TvpCommandExecuteTestCodeAck ack = 
                    tvpActionExecuteTestCode.ResultAck as TvpCommandExecuteTestCodeAck;
                
                // An ack of another type, or no ack, also fails and is traced as a timeout.
                retVal = ack != null;

                if (retVal == true)
                {
                    NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl ccAck = 
                        new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl(ack);

                    // The ack is parsed back into a common control so that its result IEI can be
                    // compared with Success.
                    retVal = CommonInformationElements.GetResultIEI(ccAck) == CCResultCode.Success;

                    Tracer.Write(
                        TraceCategory.Operations,
                        TraceEventType.Verbose,
                        "Result of common control test is: {0}, for port {1}!",
                        new object[] { retVal.ToString(), this.TvpChannel.PortName });
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.Operations,
                        TraceEventType.Error,
                        "Timeout for common control was exceeded for port {0}!",
                        new object[] { this.TvpChannel.PortName });
                }
            }

            return retVal;
        }

        /// <summary>
        /// Setting the reset event before disposing it releases a thread still waiting on it in
        /// SendCommonControlToUe.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.TvpChannel.EquipmentMonitor != null)
                {
                    this.TvpChannel.EquipmentMonitor.CcStateChanged -= new EventHandler(this.CcState_Changed);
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

        /// <summary>
        /// When raised off the synchronizer thread, the event is re-posted with BeginInvoke, so
        /// StateChanged fires only on that thread. Because the re-post is asynchronous, State may
        /// already differ from the state that caused the event by the time handlers run.
        /// </summary>
        private void CcState_Changed(object sender, EventArgs e)
        {
            // Prepare call back on the TaskSynchronizer.
            if (((TaskSynchronizer)this.Synchronizer).InvokeRequired)
            {
                this.Synchronizer.BeginInvoke(
                    new Action<object, EventArgs>(this.CcState_Changed), 
                    new object[] { sender, e });                
                return;
            }

            // Call back on the TaskSynchronizer thread.
            if (this.StateChanged != null)
            {
                this.StateChanged(sender, e);
            }
        }

        /// <summary>
        /// Unknown when the channel has no equipment monitor; otherwise the monitor's current CC
        /// state.
        /// </summary>
        protected CallState State
        {
            get
            {
                if (this.TvpChannel.EquipmentMonitor == null)
                {
                    return CallState.Unknown;
                }

                return this.TvpChannel.EquipmentMonitor.CcState;
            }
        }

        /// <summary>
        /// Timed progress records the start, reports once at once, then reports every second until
        /// the elapsed time passes executionTime. It keeps the current progressText.
        /// </summary>
        protected void StartPeriodicTaskProgress(TimeSpan executionTime)
        {
            this.startTime = DateTime.Now;
            this.executionTime = executionTime;
            this.PeriodicTaskProgress();
            this.progressTimer.Start();
        }

        /// <summary>
        /// TimeSpan.MaxValue marks progress as open-ended, so the text is reported on every tick
        /// until StopPeriodicTaskProgress is called.
        /// </summary>
        protected void StartPeriodicTaskProgress(string progressText)
        {
            this.executionTime = TimeSpan.MaxValue;
            this.progressText = progressText;
            this.PeriodicTaskProgress();
            this.progressTimer.Start();
        }

        /// <summary>
        /// Reports the new text at once, without starting or stopping the timer.
        /// </summary>
        protected void SetProgressText(string progressText)
        {
            this.progressText = progressText;
            this.PeriodicTaskProgress();
        }

        /// <summary>
        /// Only stops the timer; either Start overload restarts it.
        /// </summary>
        protected void StopPeriodicTaskProgress()
        {
            this.progressTimer.Stop();
        }

        /// <summary>
        /// Runs on each tick and on each start or text change. For timed progress, the percentage
        /// only decides when to stop and is never reported itself. For example, with an
        /// executionTime of 10 s, a tick at 4 s gives 40 and reports the text, while a tick at 11 s
        /// gives 110 and stops the timer without a report.
        /// </summary>
        private void PeriodicTaskProgress()
        {
            if (this.executionTime == TimeSpan.MaxValue)
            {
                this.SessionContext.ReportProgress(new ProgressReport(this.progressText));
                return;
            }

            int percentComplete = (int)(((DateTime.Now - this.startTime).TotalMilliseconds /
                this.executionTime.TotalMilliseconds) * 100);

            if (percentComplete > 100)
            {
                this.StopPeriodicTaskProgress();
                return;
            }

            this.SessionContext.ReportProgress(new ProgressReport(this.progressText));
        }
        
        protected TVPChannel TvpChannel { get; private set; }

        protected SessionContext<TSettings> SessionContext { get; private set; }

        protected Synchronizer Synchronizer { get; private set; }

        private System.Timers.Timer progressTimer;
        /// <summary>
        /// Set only by the timed overload; the text overload instead sets executionTime to
        /// MaxValue.
        /// </summary>
        private DateTime startTime;
        private TimeSpan executionTime;
        private string progressText = string.Empty;
        private AutoResetEvent resetEvent;
    }
}
