/*
 * Answers an incoming call over AT and turns the outcome into a session result. Off the
 * synchronizer thread, Answer queues itself there as a delayed work item and blocks in EndInvoke.
 * On the synchronizer it sends the AT answer and subscribes to call-state changes. Done settles
 * the shared workItem with true for Complete or Abort, and that value is the bool EndInvoke
 * returns.
 */
using System;
using System.Linq;
using System.Threading;

using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;

using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Equipment.Datang;
using NORRIRA.Equipment.Datang.Executers;

namespace NORRIRA.Equipment.Norvelio.Executers
{
	class AnswerExecuterSession : DatangExecuterSessionBase<AnswerSettingsParameters, SessionResult>
	{
		/// <summary>
		/// Set only while the caller is blocked in EndInvoke. Its presence tells the
		/// synchronizer-side Answer to set up progress and call-state tracking, and Done uses it to
		/// report the outcome.
		/// </summary>
		WorkItem workItem;

		public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
		{
			sessionContext.RegisterAbortHandler(() =>
				{
					Done(ServiceProgress.Abort);
				});
			Answer(sessionContext);
			return new SessionResult();
		}

		public AnswerExecuterSession(SessionContext<AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor)
			: base(sessionContext, equipmentMonitor, synchronizer, atSupervisor)
		{
		}

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				AtSupervisor.CancelAtCommand();
				CallStateChanged -= OnCallStateChanged;
			}
			base.OnDispose(disposing);
		}

		void Answer(SessionContext<AnswerSettingsParameters> sessionContext)
		{
			bool result;
			Action result_answer;
			if (Synchronizer.InvokeRequired)
			{
				// The rerun on the synchronizer sees InvokeRequired false and takes the else
				// branch; EndInvoke then yields the bool passed to workItem.Done.
				Synchronizer.BeginDelayedInvoke(out workItem, new Action<SessionContext<AnswerSettingsParameters>>(Answer), new object[] { sessionContext });
				result = (bool)Synchronizer.EndInvoke(workItem);
				workItem = null;

				sessionContext.ThrowIfCancelledOrFailed();
			}
			else
			{
				result_answer = () => { };
				// Without a work item, as on a direct call on the synchronizer thread, only the
				// answer command is sent, and a failure does nothing.
				if (workItem != null)
				{
					StartPeriodicTaskProgress(ExtendsServiceProgress.ShortDescription(ServiceProgress.Answering));
					CallStateChanged += OnCallStateChanged;
					result_answer = delegate()
					{
						Done(ServiceProgress.Failed);
					};
				}

				OnAnswer(TimeSpan.FromDays(1), result_answer);
				return;
			}

			if (!result)
			{
				sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.AnswerFailure, string.Empty));
			}
		}

		void OnAnswer(TimeSpan waitTime, Action onFailure)
		{
			// Only a non-executed result whose first response is a NOANSWER status triggers
			// onFailure. Any other outcome leaves the session waiting for a call-state change or
			// an abort.
			if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), atHandler =>
				{
					AutoResetEvent resultReceived = new AutoResetEvent(false);
					atHandler.Answer(waitTime, result =>
						{
							if (!result.Executed)
							{
								if (result.Responses.Count > 0)
								{
									StatusResponseFrame status = result.Responses.First() as StatusResponseFrame;
									if (status != null && status.Status == StatusResponseFrame.ATStatus.NOANSWER)
									{
										Synchronizer.BeginInvoke(onFailure);
									}
								}
							}
							resultReceived.Set();
						});
					resultReceived.WaitOne(waitTime, false);
				}))
			{
				Synchronizer.BeginInvoke(onFailure);
			}
		}

		void OnCallStateChanged(object sender, EventArgs e)
		{
			SetProgressText(ExtendsCallState.ShortDescription(CallState));
			// Connecting counts as success, while Idle and Connected end the session as failed.
			// Any other state only updates the progress text.
			switch (CallState)
			{
				case Framework.CallState.Idle:
					Done(ServiceProgress.Failed);
					break;
				case Framework.CallState.Connecting:
					Done(ServiceProgress.Complete);
					break;
				case Framework.CallState.Connected:
					Done(ServiceProgress.Failed);
					break;
			}
		}

		void Done(ServiceProgress progress)
		{
			SetProgressText(progress.ShortDescription());
			CallStateChanged -= OnCallStateChanged;
			StopPeriodicTaskProgress();
			AtSupervisor.CancelAtCommand();
			if (workItem != null)
			{
				// Abort reports true, so Answer does not raise AnswerFailure for it.
				workItem.Done(progress == ServiceProgress.Complete || progress == ServiceProgress.Abort);
			}
		}
	}
}
