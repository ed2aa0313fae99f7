/*
 * Sends one AT command taken from the session settings and maps whether it executed to the session
 * result. AT moves itself onto the synchronizer as a delayed work item and blocks in EndInvoke.
 * There, OnAT sends the command and posts Done, which completes the shared workItem with true for
 * Complete or Abort.
 */
using System;
using System.Threading;

using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;

using NORRIRA.Equipment.Norvelio.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.Datang;
using NORRIRA.Equipment.Datang.Executers;

namespace NORRIRA.Equipment.Norvelio.Executers
{
	class AtExecuterSession : DatangExecuterSessionBase<ATSettings, SessionResult>
	{
		WorkItem workItem;

		public override SessionResult Start(SessionContext<ATSettings> sessionContext)
		{
			sessionContext.RegisterAbortHandler(() =>
				{
					Done(ServiceProgress.Abort);
				});
			AT(sessionContext);
			return new SessionResult();
		}

		public AtExecuterSession(SessionContext<ATSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor)
			: base(sessionContext, equipmentMonitor, synchronizer, atSupervisor)
		{
		}

		void AT(SessionContext<ATSettings> sessionContext)
		{
			if (Synchronizer.InvokeRequired)
			{
				// The rerun on the synchronizer takes the else branch. EndInvoke yields the bool
				// given to workItem.Done, and false raises ATFailure.
				Synchronizer.BeginDelayedInvoke(out workItem, new Action<SessionContext<ATSettings>>(AT), new object[] { sessionContext });
				bool result = (bool)Synchronizer.EndInvoke(workItem);
				workItem = null;

				sessionContext.ThrowIfCancelledOrFailed();

				if (!result)
				{
					sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ATFailure, string.Empty));
				}
			}
			else
			{
				if (workItem != null)
				{
					StartPeriodicTaskProgress(ExtendsServiceProgress.ShortDescription(ServiceProgress.SendAtCommand));
				}

				OnAT(sessionContext.Settings.ATCommand, sessionContext.Settings.ATTimeout);
			}
		}

		void OnAT(string atCommand, TimeSpan timeout)
		{
			string command;
			// A command that starts with this prefix, compared case-insensitively, loses its first
			// two characters before sending; any other command is sent as given.
			if (atCommand.StartsWith(OperationConstants.AtPrefixForHs, StringComparison.CurrentCultureIgnoreCase))
			{
				command = atCommand.Substring(2);
			}
			else
			{
				command = atCommand;
			}

			if (!AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3), atHandler =>
				{
					AutoResetEvent resultReceived = new AutoResetEvent(false);
					atHandler.Timeout = timeout;
					atHandler.SendCommand(command, result =>
						{
							if (result.Executed)
							{
								Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Complete);
							}
							else
							{
								Synchronizer.BeginInvoke(new Action<ServiceProgress>(Done), ServiceProgress.Failed);
							}

							resultReceived.Set();
						});

					// The wait is fixed at five seconds whatever ATTimeout is; ATTimeout only goes
					// to the handler.
					resultReceived.WaitOne(TimeSpan.FromSeconds(5), false);
				}))
			{
				// Called directly because OnAT already runs on the synchronizer thread.
				Done(ServiceProgress.Failed);
			}
		}

		void Done(ServiceProgress progress)
		{
			// Without a work item, as on a direct call on the synchronizer thread, the result is
			// dropped.
			if (workItem != null)
			{
				SetProgressText(progress.ShortDescription());
				StopPeriodicTaskProgress();
				workItem.Done(progress == ServiceProgress.Complete || progress == ServiceProgress.Abort);
			}
		}
	}
}
