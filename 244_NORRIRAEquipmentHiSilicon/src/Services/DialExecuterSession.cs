/*
 * Dials the configured phone number over a HiSilicon channel and blocks the caller until the call
 * connects, is released or the dial fails. Start calls Dial, which queues itself on the
 * Synchronizer and waits in EndInvoke. The queued run subscribes to call-state changes and starts
 * the dial through the AT supervisor. OnStateChanged, the dial callback or an abort then end the
 * wait through Done. If Dial throws, Start posts a hang-up as compensation before rethrowing.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.HiSilicon.AT;
using NORRIRA.Equipment.HiSilicon.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.HiSilicon.Services
{
    internal class DialExecuterSession : HiSiliconServiceExecuterBaseSession<DialSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Set through BeginDelayedInvoke and cleared after EndInvoke; Done acts only while it is
        /// set.
        /// </summary>
        private WorkItem workItem;

        /// <summary>
        /// Start request session.
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <returns></returns>
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // Unlike the failure path below, an abort calls Done directly rather than posting it.
            sessionContext.RegisterAbortHandler(() => { this.Done(ServiceProgress.Aborted); });
            try
            {
                this.Dial(sessionContext);
            }
            catch
            {
                // Any exception from Dial first queues a hang-up compensation, then is rethrown
                // unchanged.
                this.OnStopped(sessionContext);
                throw;
            }
            return new SessionResult();
        }

        internal DialExecuterSession(SessionContext<DialSettingsParameters> sessionContext, HiSiliconChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.StateChanged -= this.OnStateChanged;
            }
            base.OnDispose(disposing);
        }

        private void Dial(SessionContext<DialSettingsParameters> sessionContext)
        {
            if (this.Synchronizer.InvokeRequired)
            {
                this.Synchronizer.BeginDelayedInvoke(out this.workItem,
                    new Action<SessionContext<DialSettingsParameters>>(this.Dial), sessionContext);
                // True only for Finished or Aborted; Failed and FailedDialing yield false and an
                // UnknownDialError.
                bool statusResult = (bool)this.Synchronizer.EndInvoke(this.workItem);
                this.workItem = null;
                sessionContext.ThrowIfCancelledOrFailed();
                if (!statusResult)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.UnknownDialError,
                                                                      ErrorCauseIdentity.UnknownDialError.StringValue()));
                }
                return;
            }
            // A direct call on the synchronizer thread has no work item to complete and is
            // rejected.
            if (this.workItem == null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.UnknownDialError,
                                                                  ErrorCauseIdentity.UnknownDialError.StringValue()));
            }
            this.StartPeriodicTaskProgress(ServiceProgress.Dialing.ShortDescription());
            // Subscribed before dialing so no state change caused by the dial is missed.
            this.StateChanged += this.OnStateChanged;
            this.OnDial(sessionContext);
        }

        private void OnDial(SessionContext<DialSettingsParameters> sessionContext)
        {
            string phoneNumber = sessionContext.Settings.PhoneNumber.Content;
            var atExecuter = new Action<HiSiliconAtHandler>(atHandler =>
                {
                    try
                    {
                        atHandler.Dial(phoneNumber, result =>
                            {
                                // A dial the handler did not execute is posted to Done as
                                // FailedDialing; in both cases the callback then waits five
                                // seconds before calling Done on the context.
                                if (!result.Executed)
                                {
                                    this.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done),ServiceProgress.FailedDialing);
                                }
                                sessionContext.Wait(TimeSpan.FromSeconds(5));

                                sessionContext.Done();
                            });
                        this.HiSiliconChannel.SendInternalReport(new DialAttemptReport(phoneNumber));
                        // Keeps the handler action running five seconds after the dial is sent and
                        // the attempt report is issued.
                        sessionContext.Wait(TimeSpan.FromSeconds(5));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                });

            // The supervisor call uses a three-second timeout; a false return fails the dial
            // directly on this thread.
            if (!this.HiSiliconChannel.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), atExecuter))
            {
                this.Done(ServiceProgress.FailedDialing);
            }
        }

        private void OnStopped(SessionContext<DialSettingsParameters> sessionContext)
        {
            this.Synchronizer.BeginInvoke((Action) (() =>
            {
                // Without an attached product there is no hang-up executer to ask, so nothing is
                // compensated.
                if (this.HiSiliconChannel.AttachedProduct != null)
                {
                    var hangUpExecuter = this.HiSiliconChannel.AttachedProduct.GetServiceExecuter(typeof(IHangUpExecuter)) as IHangUpExecuter; 
                    sessionContext.TryCompensate(hangUpExecuter, TimeSpan.FromSeconds(5));
                }
            })
                );
        }

        private void OnStateChanged(object sender, EventArgs e)
        {
            this.SetProgressText(this.State.ShortDescription());
            switch (this.State)
            {
                // Released fails the dial and Connected completes it; other states only update the
                // progress text.
                case CallState.Released:
                    this.Done(ServiceProgress.Failed);
                    break;

                case CallState.Connected:
                    this.Done(ServiceProgress.Finished);
                    break;

                case CallState.Dialing:
                case CallState.Dialed:
                default:
                    break;
            }
        }

        private void Done(ServiceProgress progress)
        {
            // Once EndInvoke has cleared the work item, late callbacks and state changes are
            // ignored here.
            if (this.workItem != null)
            {
                this.SetProgressText(progress.ShortDescription());
                this.StopPeriodicTaskProgress();
                this.StateChanged -= this.OnStateChanged;
                this.workItem.Done(progress == ServiceProgress.Finished || progress == ServiceProgress.Aborted);
            }
        }
    }
}
