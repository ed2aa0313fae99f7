/*
 * Dials the configured phone number over the Nokia AT channel and blocks the caller until the call
 * becomes active, goes idle, is aborted or fails. When called off the Synchronizer thread, Dial
 * queues itself there as a delayed work item and waits on it. On that queued pass it subscribes to
 * call-state changes and sends the AT dial. Done is the one place that completes the work item,
 * and the abort handler, the no-service monitor, AT failures and state changes all reach it. If
 * Dial throws, a compensating hang-up is queued before the exception propagates.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Nokia
{
	internal class DialExecuterSession : NokiaServiceExecuterSessionBase<DialSettingsParameters, SessionResult>
	{
        #region Properties

		/// <summary>
		/// Set only while the caller waits on the queued Dial; Done does nothing while it is null,
		/// so signals arriving after EndInvoke returns are ignored.
		/// </summary>
		private WorkItem m_workItem;

        #endregion

        #region Constructor

		public DialExecuterSession(SessionContext<DialSettingsParameters> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel) : base(sessionContext, synchronizer, channel)
		{
		}

        #endregion

        #region INokiaServiceExecuterSession

		public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
		{
			sessionContext.RegisterAbortHandler(delegate
			{
				Done(ServiceProgress.Cancel);
			});
			try
			{
				Dial(sessionContext);
			}
			catch
			{
				// Queues a hang-up through the attached product's IHangUpExecuter, limited to 5
				// seconds, to end a call that may already be up, then rethrows.
				OnStopped();
				throw;
			}
			return new SessionResult();
		}

		protected void OnStopped()
		{
			Synchronizer.BeginInvoke(new Action(delegate
			{
				if (AttachedProduct != null)
				{
					IHangUpExecuter hangUpServiceExecuter = AttachedProduct.GetServiceExecuter(typeof(IHangUpExecuter)) as IHangUpExecuter;
					ServiceExecuterHelper.TryCompensate<DialSettingsParameters, HangUpSettingsParameters, SessionResult>(SessionContext, hangUpServiceExecuter, TimeSpan.FromSeconds(5.0));
				}
			}), new object[0]);
		}

		#endregion

        #region ServiceExecuterSessionBase Members

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				StateChanged -= OnStateChanged;
			}
			base.OnDispose(disposing);
		}

		protected override void OnMonitorNoServiceMode(object sender, EventArgs eventArgs)
		{
			Done(ServiceProgress.ServiceModeOn);
		}

		#endregion

        #region On ... functions

		private void Dial(SessionContext<DialSettingsParameters> sessionContext)
		{
			if (Synchronizer.InvokeRequired)
			{
				// Runs this same method again on the Synchronizer thread; EndInvoke blocks until
				// Done completes the work item and returns its flag.
				Synchronizer.BeginDelayedInvoke(out m_workItem, new Action<SessionContext<DialSettingsParameters>>(Dial), new object[] { sessionContext });
				bool flag = (bool)Synchronizer.EndInvoke(m_workItem);
				m_workItem = null;
				// Cancellation or failure recorded on the context throws first; otherwise a false
				// flag, for example from ServiceModeOn or Failed, becomes a DialTimeout error.
				sessionContext.ThrowIfCancelledOrFailed();
				if (!flag)
				{
					sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DialTimeout, string.Empty));
				}
				return;
			}
			// Non-null only on the pass queued by the branch above, so progress and the
			// StateChanged subscription are set up for the waiting caller.
			if (m_workItem != null)
			{
				StartPeriodicTaskProgress(ServiceProgress.Dialing.ShortDescription());
				StateChanged += OnStateChanged;
			}
			OnDial(sessionContext);
		}

		private void OnDial(SessionContext<DialSettingsParameters> sessionContext)
		{
			string phoneNumber = sessionContext.Settings.PhoneNumber.Content;
			// If the AT handler cannot be obtained within 5 seconds, the dial ends as
			// ServiceModeOn.
			if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(5.0), delegate(NokiaATHandler atHandler)
			{
				try
				{
					if (!GetAtStatus(atHandler.TestSystem(0)))
					{
						Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.ServiceModeOn);
						return;
					}
					// The response callback releases the Wait below through sessionContext.Done; a
					// response that was not executed also ends the dial as ServiceModeOn.
					atHandler.Dial(phoneNumber, delegate(ATResponse result)
					{
						if (!result.Executed)
						{
							Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.ServiceModeOn);
						}
						sessionContext.Done();
					});
					SendProtocolReport(new DialAttemptReport(phoneNumber));
					// Keeps the AT handler for up to 5 seconds while the dial response is
					// outstanding.
					sessionContext.Wait(TimeSpan.FromSeconds(5.0));
				}
				catch (OperationCanceledException)
				{
				}
			}))
			{
				Done(ServiceProgress.ServiceModeOn);
			}
		}

		private void OnStateChanged(object sender, EventArgs e)
		{
			SetProgressText(State.ShortDescription());
			// Active completes the dial with success and Idle with failure; any other state only
			// updates the progress text.
			switch (State)
			{
			case CallState.Active:
				Done(ServiceProgress.Completed);
				return;
			case CallState.Idle:
				Done(ServiceProgress.Failed);
				break;
			default:
				return;
			}
		}

		private void Done(ServiceProgress progress)
		{
			if (m_workItem != null)
			{
				SetProgressText(progress.ShortDescription());
				StateChanged -= OnStateChanged;
				StopPeriodicTaskProgress();
				// True only for Completed or Cancel, so ServiceModeOn and Failed make the waiting
				// Dial raise a timeout error.
				m_workItem.Done(progress == ServiceProgress.Completed || progress == ServiceProgress.Cancel);
			}
		}
        #endregion
	}
}
