/*
 * Places a video call over the channel's AT interface and blocks the caller until the call
 * connects, returns to idle, the AT handler cannot be used, or the session is aborted. Dial
 * re-schedules itself on the synchronizer thread as a delayed work item and waits on it, and there
 * it subscribes to call state changes and dials. Done completes that shared work item, and its
 * flag decides whether the caller reports a general error.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.EMP.Products;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.EMP.TVP.Services
{
    class VideoDialExecuterSession : TvpServiceExecuterBaseSession<VideoDialSettings, SessionResult>
    {
        /// <summary>
        /// Shared by the waiting caller and the synchronizer thread; it is cleared once the wait
        /// ends, and Done does nothing without it.
        /// </summary>
        private WorkItem workItem;
        private IProduct product;

        public override SessionResult Start(SessionContext<VideoDialSettings> sessionContext)
        {
            // An abort completes the work item with Aborted, which counts as true, so no general
            // error is reported for it.
            sessionContext.RegisterAbortHandler(() => Done(ServiceProgress.Aborted));
            try
            {
                Dial(sessionContext);
            }
            catch
            {
                // Any failure queues a hang-up before rethrowing, so a call that may already be
                // ringing is not left open.
                OnStopped(sessionContext);
                throw;
            }

            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
                StateChanged -= OnStateChanged;
            base.OnDispose(disposing);
        }

        internal VideoDialExecuterSession(SessionContext<VideoDialSettings> sessionContext, TVPChannel channel, Synchronizer synchronizer, IProduct product)
            : base(sessionContext, channel, synchronizer)
        {
            this.product = product;
        }

        private void Dial(SessionContext<VideoDialSettings> sessionContext)
        {
            // Called off the synchronizer thread, Dial queues itself there and blocks in EndInvoke
            // until Done completes the work item; the result is true only for Success or Aborted.
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginDelayedInvoke(out workItem, (Action<SessionContext<VideoDialSettings>>)Dial, sessionContext);
                bool getData = (bool)Synchronizer.EndInvoke(workItem);
                workItem = null;
                // Cancellation or failure recorded on the context is checked before the flag and
                // takes precedence over the general error.
                sessionContext.ThrowIfCancelledOrFailed();
                if (getData == false)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.GeneralError, ErrorCauseIdentity.GeneralError.StringValue()));
                }

                return;
            }
            // On the synchronizer thread a missing work item means no caller is waiting for Done,
            // so the dial is refused.
            if (workItem == null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.GeneralError, ErrorCauseIdentity.GeneralError.StringValue()));
            }

            StartPeriodicTaskProgress(ServiceProgress.Starting.ShortDescription());
            StateChanged += OnStateChanged;
            OnDial(sessionContext.Settings.PhoneNumber.Content);
        }

        /// <summary>
        /// If the AT handler cannot be used within the three-second limit, the dial ends as an
        /// error and the caller receives false.
        /// </summary>
        private void OnDial(string phoneNumber)
        {
            if (TvpChannel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
                {
                    atHandler.VideoDial(phoneNumber, product);
                    TvpChannel.WriteInternalReports(new DialAttemptReport(phoneNumber));
                }) == false)
            {
                Done(ServiceProgress.Error);
            }
        }

        private void OnStateChanged(object sender, EventArgs e)
        {
            SetProgressText(State.ShortDescription());
            // Only Idle and Connected end the wait, as failure and success; other states just
            // update the progress text.
            switch (State)
            {
                case CallState.Idle:
                    Done(ServiceProgress.Failed);
                    break;
                case CallState.Connected:
                    Done(ServiceProgress.Success);
                    break;
            }
        }

        private void OnStopped(SessionContext<VideoDialSettings> sessionContext)
        {
            // Compensate
            Synchronizer.BeginInvoke(new Action(() =>
            {
                if (TvpChannel.AttachedProduct == null)
                    return;

                var hangUpExecuter
                  = TvpChannel.AttachedProduct.GetServiceExecuter(typeof(IHangUpExecuter))
                    as IHangUpExecuter;

                // This runs asynchronously with a five-second limit, so Start does not wait for
                // the hang-up.
                NORRIRA.ServiceModel.ServiceExecuterHelper.TryCompensate<VideoDialSettings, HangUpSettingsParameters, SessionResult>(
                        SessionContext, hangUpExecuter, TimeSpan.FromSeconds(5));
            }));
        }

        private void Done(ServiceProgress progress)
        {
            // Calls after the waiting caller has cleared the work item, such as a late abort, are
            // ignored.
            if (workItem == null)
                return;

            SetProgressText(progress.ShortDescription());
            StateChanged -= OnStateChanged;
            StopPeriodicTaskProgress();

            workItem.Done((progress == ServiceProgress.Success || progress == ServiceProgress.Aborted));
        }
    }
}
