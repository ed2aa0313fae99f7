/*
 * Ends the current call over the Nokia AT channel and blocks the caller until the call state
 * returns to idle, the session is aborted or the attempt fails. It follows the same pattern as the
 * dial session. HangUp queues itself on the Synchronizer as a delayed work item and waits on it.
 * On that queued pass it subscribes to call-state changes and sends the AT hang-up, and Done then
 * completes the work item. Each failure path here, including loss of service, ends as Failed.
 */
using System;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Nokia
{
	internal class HangUpExecuterSession : NokiaServiceExecuterSessionBase<HangUpSettingsParameters, SessionResult>
	{
        #region Properties

		/// <summary>
		/// Non-null only while the caller waits in HangUp; Done ignores calls made while it is
		/// null.
		/// </summary>
		private WorkItem m_workItem;

        #endregion

        #region Constructor

		public HangUpExecuterSession(SessionContext<HangUpSettingsParameters> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel) : base(sessionContext, synchronizer, channel)
		{
		}

        #endregion

        #region INokiaServiceExecuterSession

		public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
		{
			sessionContext.RegisterAbortHandler(delegate
			{
				Done(ServiceProgress.Cancel);
			});
			HangUp(sessionContext);
			return new SessionResult();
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
			Done(ServiceProgress.Failed);
		}
        #endregion

        #region On ... functions

		private void HangUp(SessionContext<HangUpSettingsParameters> sessionContext)
		{
			if (Synchronizer.InvokeRequired)
			{
				Synchronizer.BeginDelayedInvoke(out m_workItem, new Action<SessionContext<HangUpSettingsParameters>>(HangUp), new object[] { sessionContext });
				bool flag = (bool)Synchronizer.EndInvoke(m_workItem);
				m_workItem = null;
				// A false flag, from any Failed path, becomes a HangupTimeout error unless the
				// context already throws as cancelled or failed.
				sessionContext.ThrowIfCancelledOrFailed();
				if (!flag)
				{
					sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HangupTimeout, string.Empty));
				}
				return;
			}
			if (m_workItem != null)
			{
				StartPeriodicTaskProgress(ServiceProgress.Hangup.ShortDescription());
				StateChanged += OnStateChanged;
			}
			OnHangUp();
		}

		private void OnHangUp()
		{
			// Failing to get the AT handler within 5 seconds ends the hang-up as Failed.
			if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(5.0), delegate(NokiaATHandler atHandler)
			{
				if (!GetAtStatus(atHandler.TestSystem(0)))
				{
					Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Failed);
					return;
				}
				// Local event released by the response callback, so the handler is held for at
				// most 5 seconds waiting for the AT reply.
				AutoResetEvent resultReceived = new AutoResetEvent(false);
				atHandler.HangUpCall(delegate(ATResponse result)
				{
					if (!result.Executed)
					{
						Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Failed);
					}
					resultReceived.Set();
				});
				SendProtocolReport(new HangUpReport());
				resultReceived.WaitOne(TimeSpan.FromSeconds(5.0), false);
			}))
			{
				Done(ServiceProgress.Failed);
			}
		}

		private void OnStateChanged(object sender, EventArgs e)
		{
			SetProgressText(State.ShortDescription());
			// Only a return to Idle counts as success; no other state completes the hang-up.
			if (State == CallState.Idle)
			{
				Done(ServiceProgress.Completed);
			}
		}

		private void Done(ServiceProgress progress)
		{
			if (m_workItem != null)
			{
				SetProgressText(progress.ShortDescription());
				StateChanged -= OnStateChanged;
				StopPeriodicTaskProgress();
				// True for Completed or Cancel; Failed makes the waiting HangUp raise a timeout
				// error.
				m_workItem.Done(progress == ServiceProgress.Completed || progress == ServiceProgress.Cancel);
			}
		}

        #endregion
	}
}
