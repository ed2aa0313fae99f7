/*
 * Places a video call over AT and, if Dial throws, hangs up through a hang-up executer it looks
 * up. Dial queues itself on the synchronizer as a delayed work item and blocks in EndInvoke.
 * There, OnDial sends the dial and logs a dial-attempt report, and OnCallStateChanged waits for
 * the call state to change. Done completes the shared workItem with true for Complete or Abort,
 * and that value is the result EndInvoke returns.
 */
using System;
using System.Threading;

using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Norvelio.Configuration;

using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Equipment.Datang;
using NORRIRA.Equipment.Datang.Executers;
using NORRIRA.Equipment.Datang.LogBuilders;

namespace NORRIRA.Equipment.Norvelio.Executers
{
	class VideoDialExecuterSession : DatangExecuterSessionBase<VideoDialSettings, SessionResult>
	{
		WorkItem workItem;
		/// <summary>
		/// Looks up other channel modules by interface type; it is used here only to find the
		/// hang-up executer.
		/// </summary>
		Func<Type, IChannelModule> findModuleHandler;
		Action<DataFrame> sendFrameHandler;

		public override SessionResult Start(SessionContext<VideoDialSettings> sessionContext)
		{
			sessionContext.RegisterAbortHandler(() =>
			{
				Done(ServiceProgress.Abort);
			});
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

		public VideoDialExecuterSession(SessionContext<VideoDialSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor, Action<DataFrame> sendFrameHandler, Func<Type, IChannelModule> findModuleHandler)
			: base(sessionContext, equipmentMonitor, synchronizer, atSupervisor)
		{
			this.sendFrameHandler = sendFrameHandler;
			this.findModuleHandler = findModuleHandler;
		}

		protected void OnStopped()
		{
			// Runs on the synchronizer, and the hang-up executer gets five seconds to compensate.
			Synchronizer.BeginInvoke(new Action(() =>
				{
					IHangUpExecuter executer = findModuleHandler(typeof(IHangUpExecuter)) as IHangUpExecuter;
					ServiceExecuterHelper.TryCompensate(SessionContext, executer, TimeSpan.FromSeconds(5));
				}));
		}

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				CallStateChanged -= OnCallStateChanged;
			}
			base.OnDispose(disposing);
		}

		void Dial(SessionContext<VideoDialSettings> sessionContext)
		{
			bool result;
			if (Synchronizer.InvokeRequired)
			{
				Synchronizer.BeginDelayedInvoke(out workItem, new Action<SessionContext<VideoDialSettings>>(Dial), new object[] { sessionContext });
				result = (bool)Synchronizer.EndInvoke(workItem);
				workItem = null;

				sessionContext.ThrowIfCancelledOrFailed();

				if (!result)
				{
					sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DialFailed, string.Empty));
				}
				else
				{
					return;
				}
			}
			else
			{
				Action action = () => { };
				// Progress and call-state tracking are set up only when this code is reached
				// through the delayed work item; otherwise a dial failure does nothing.
				if (workItem != null)
				{
					StartPeriodicTaskProgress(ExtendsServiceProgress.ShortDescription(ServiceProgress.Dial));
					CallStateChanged += OnCallStateChanged;
					action = delegate()
					{
						Done(ServiceProgress.DialFailed);
					};
				}
				OnDial(sessionContext.Settings.PhoneNumber.Content, action);
			}
		}

		void OnDial(string phoneNumber, Action onFailure)
		{
			if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), atHandler =>
				{
					AutoResetEvent resultReceived = new AutoResetEvent(false);
					atHandler.VideoDial(phoneNumber, result =>
						{
							if (!result.Executed)
							{
								Synchronizer.BeginInvoke(onFailure);
							}

							resultReceived.Set();
						});
					// The attempt is logged once the dial command has been issued, whatever its
					// result.
					sendFrameHandler(new LogFrame(LogFrame.InternalReportHeader, new DialAttemptReport(phoneNumber)));
					// Waits up to ten seconds for the dial callback; a timeout does not by itself
					// mark the dial as failed.
					resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
				}))
            {
                Synchronizer.BeginInvoke(onFailure);
            }
		}

		void OnCallStateChanged(object sender, EventArgs e)
		{
			SetProgressText(ExtendsCallState.ShortDescription(CallState));
			// Connecting counts as success and Idle as failure. Any other state only updates the
			// progress text.
			switch (CallState)
			{
				case Framework.CallState.Idle:
					Done(ServiceProgress.Failed);
					break;
				case Framework.CallState.Connecting:
					Done(ServiceProgress.Complete);
					break;
			}
		}

		void Done(ServiceProgress progress)
		{
			SetProgressText(progress.ShortDescription());
			CallStateChanged -= OnCallStateChanged;
			StopPeriodicTaskProgress();
			if (workItem != null)
			{
				// DialFailed and Failed report false, which makes Dial raise DialFailed after
				// EndInvoke.
				workItem.Done(progress == ServiceProgress.Complete || progress == ServiceProgress.Abort);
			}
		}
	}
}
