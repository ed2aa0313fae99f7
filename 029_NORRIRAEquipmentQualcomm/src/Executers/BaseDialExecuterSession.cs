/*
 * Runs one dial attempt on the synchronizer's thread while the caller's thread blocks for the
 * result. Start calls Dial, which hands Dial itself to the synchronizer as a work item and waits
 * on it. On the synchronizer thread, Dial starts progress reporting, hooks call-state changes and
 * calls the subclass's OnDial. The work item finishes only when Done runs, which happens on abort,
 * on a failed OnDial, or when the call state reaches Ringing or Connected. A false outcome raises
 * an error, and any exception makes OnStopped try to hang up before it is rethrown.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.QualityMeasurement;


namespace NORRIRA.Equipment.Qualcomm.Executers
{
    internal abstract class BaseDialExecuterSession : BaseServiceExecuterSession<DialSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Set while a queued dial is pending and cleared after EndInvoke; Done completes it to
        /// release the waiting thread.
        /// </summary>
        private WorkItem workItem;

        private readonly Action<LogFrame> sendLogHandler;

        private readonly Func<Type, IChannelModule> findModuleHandler;

        protected abstract bool OnDial(SessionContext<DialSettingsParameters> sessionContext);

       

        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // An abort calls Done with Aborted, which completes the pending work item so the
            // waiting thread wakes and can see the cancellation.
            sessionContext.RegisterAbortHandler(new Action(() => Done(ServiceProgress.Aborted)));
            sessionContext.ThrowIfCancelledOrFailed();
            try
            {
                Dial(sessionContext);
            }
            catch
            {
                OnStopped();
                throw;
            }
            return new SessionResult();
        }
        protected BaseDialExecuterSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor)
        {
            
            this.sendLogHandler = sendLogHandler;
            this.findModuleHandler = findModuleHandler;
        }

       
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching here stops call-state changes from reaching a session that has already
                // been disposed.
                CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);
            }
            base.OnDispose(disposing);
        }

        protected void OnStopped()
        {
            IHangUpExecuter  executer = findModuleHandler.Invoke(typeof(IHangUpExecuter)) as IHangUpExecuter;
            // The hang-up executer is looked up through the owning executer's FindModule and given
            // five seconds to compensate.
            ServiceExecuterHelper.TryCompensate(SessionContext, executer, TimeSpan.FromSeconds(5));
        }

        #region Private
        private void Dial(SessionContext<DialSettingsParameters> sessionContext)
        {
            if (Synchronizer.InvokeRequired)
            {
                // This re-enters Dial on the synchronizer thread, where InvokeRequired is false,
                // so the else branch does the actual work.
                Synchronizer.BeginDelayedInvoke(out workItem, new Action<SessionContext<DialSettingsParameters>>(Dial), sessionContext );

                // Wait for the dial on action completion 
                bool dialOn = Synchronizer.EndInvoke(workItem) as bool? ?? false;
                workItem = null;
                // Aborted completes the work item with true, so the cancellation check must come
                // before the dialOn test for an abort to raise a cancellation rather than an
                // InvalidResponse error.
                sessionContext.ThrowIfCancelledOrFailed();
                if (!dialOn)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidResponse, String.Empty));
                }
            }
            else
            {
                // Progress and the call-state handler are only set up on the queued path, where a
                // waiting caller needs Done to be called.
                if (workItem != null)
                {
                    StartPeriodicTaskProgress(ServiceProgress.InitiatingCall.ShortDescription());
                    CallStateChanged += new EventHandler<EventArgs>(OnCallStateChanged);
                }

                if(sessionContext.IsCancelledOrFailed)
                {
                    Done(ServiceProgress.Aborted);
                }
                else
                {
                    this.sendLogHandler.Invoke(new LogFrame(LogFrame.InternalReportHeader, new DialAttemptReport(sessionContext.Settings.PhoneNumber.Content)));
                    // A true return from OnDial leaves the work item open until OnCallStateChanged
                    // or an abort calls Done.
                    if (!OnDial(sessionContext))
                        Done(ServiceProgress.DialFailed);
                }
            }
            
        }

        private void OnCallStateChanged(object sender, EventArgs e)
        {
            SetProgressText(CallState.ShortDescription());
            switch (CallState)
            {
                // Ringing counts as a failed dial, so the waiting caller gets false and reports
                // InvalidResponse.
                case CallState.Ringing:
                    Done(ServiceProgress.DialFailed);
                    break;
                case CallState.Connected:
                    Done(ServiceProgress.DialSucceeded);
                    break;
            }
        }

        private void Done(ServiceProgress progress)
        {
            SetProgressText(progress.ShortDescription());
            // Done can run from the abort handler as well as from a state change, so the handler
            // is removed here before the work item is completed.
            CallStateChanged -= new EventHandler<EventArgs>(OnCallStateChanged);
            StopPeriodicTaskProgress();
            if (workItem != null)
            {
                // Only DialSucceeded and Aborted complete the work item with true; DialFailed
                // gives false, which Dial turns into an error.
                workItem.Done((progress == ServiceProgress.DialSucceeded || progress == ServiceProgress.Aborted));
            }
        }
        #endregion

        
    
    }
}
