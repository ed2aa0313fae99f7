/*
 * Hangs up a call on a HiSilicon channel: HangUpExecuter.Start creates a HangUpExecuterSession per
 * call, runs it and disposes it. The session's HangUp re-queues itself on the Synchronizer thread
 * and blocks on the shared work item, while on that thread it watches call state and sends the AT
 * hang-up. Done finishes that work item, marking it successful only for Success or Stopped.
 */
using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Core.Synchronization;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Equipment.HiSilicon.Port;
using NORRIRA.Equipment.HiSilicon.AT;

namespace NORRIRA.Equipment.HiSilicon.Services
{

	public class HangUpExecuter : HiSiliconServiceExecuterBase<HangUpSettingsParameters, SessionResult>, IHangUpExecuter
	{
		/// <summary>
		/// The session is disposed in finally, so its StateChanged subscription is dropped even
		/// when Start throws.
		/// </summary>
		public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
		{
			var session = new HangUpExecuterSession(sessionContext, HisiliconChannel, Synchronizer);
			try
			{
				return session.Start(sessionContext);
			}
			finally
			{
				session?.Dispose();
			}
		}

		public override string ExecuterLabel => "Hang Up";

		internal HangUpExecuter(Identity instanceIdentity, HiSiliconChannel channel, Synchronizer synchronizer)
			: base(instanceIdentity, channel, synchronizer, ServiceIdentity.HangupInstanceId)
		{
		}
	}

	internal class HangUpExecuterSession : HiSiliconServiceExecuterBaseSession<HangUpSettingsParameters, SessionResult>
	{
		private WorkItem workItem;

		public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
		{
			// Registered before hanging up, so an abort during the wait posts Done with Stopped.
			sessionContext.RegisterAbortHandler(OnStopped);

			HangUp(sessionContext);

			return new SessionResult();
		}

		#region Implement Interface

		internal HangUpExecuterSession(SessionContext<HangUpSettingsParameters> sessionContext,
			HiSiliconChannel channel,
			Synchronizer synchronizer)
			: base(sessionContext, channel, synchronizer)
		{
		}

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
				StateChanged -= OnStateChanged;

			base.OnDispose(disposing);
		}
		#endregion

		private void HangUp(SessionContext<HangUpSettingsParameters> sessionContext)
		{
			if (Synchronizer.InvokeRequired)
			{
				// Queues HangUp itself, so on the synchronizer thread the else branch runs, and
				// EndInvoke blocks this caller until Done completes the work item.
				Synchronizer.BeginDelayedInvoke(out workItem, (Action<SessionContext<HangUpSettingsParameters>>)HangUp, sessionContext);
				var hungUp = (bool)Synchronizer.EndInvoke(workItem);
				workItem = null;

				// Checked before the result, so a cancellation or failure surfaces instead of the
				// missing-event error.
				sessionContext.ThrowIfCancelledOrFailed();

				if (hungUp)
					return;

				sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ExpectedEventDidNotHappen,
					ErrorCauseIdentity.ExpectedEventDidNotHappen.StringValue()));
			}
			else
			{
				StartPeriodicTaskProgress(ServiceProgress.Dialing.ShortDescription());
				StateChanged += OnStateChanged;

				OnHangUp();
			}
		}

		

		private void OnHangUp()
		{
			// Waits up to 10 seconds for the AT handler; if it cannot be used, the session ends
			// with an error.
			if (!HiSiliconChannel.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(10), atHandler =>
			   {
				   var resultReceived = new System.Threading.AutoResetEvent(false);
				   void OnHangUpCompleted(Equipment.AT.ATResponse result)
				   {
					   if (!result.Executed)
						   Synchronizer.BeginInvoke((Action<ServiceProgress>)Done, ServiceProgress.Error);

					   resultReceived.Set();
				   }

				   atHandler.HangUpCall(OnHangUpCompleted);

				   HiSiliconChannel.SendInternalReport(new HangUpReport());

				   // Waits at most 5 seconds; after a timeout the outcome depends on later state
				   // changes.
				   resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);

			   }))
			{
				Done(ServiceProgress.Error);
			}
		}

		void OnStopped()
		{
			Synchronizer.BeginInvoke((Action<ServiceProgress>)Done, ServiceProgress.Stopped);
		}

		void OnStateChanged(object sender, EventArgs e)
		{
			SetProgressText(State.ShortDescription());

			// Disconnected ends with success and Calling with error; other states only update the
			// progress text.
			if (State == CallState.Disconnected)
				Done(ServiceProgress.Success);
			else if (State == CallState.Calling)
				Done(ServiceProgress.Error);
		}

		private void Done(ServiceProgress progress)
		{
			// workItem is cleared once EndInvoke returns, so events arriving after completion are
			// ignored.
			if (workItem == null)
				return;

			SetProgressText(progress.ShortDescription());

			StateChanged -= OnStateChanged;

			StopPeriodicTaskProgress();

			workItem.Done(progress == ServiceProgress.Success || progress == ServiceProgress.Stopped);
		}
	}
}
