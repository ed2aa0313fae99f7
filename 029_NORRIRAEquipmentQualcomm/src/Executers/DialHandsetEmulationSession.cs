/*
 * Dials a handset-emulation call and follows it until it connects, falls back to idle, or the
 * session is aborted. Start registers an abort handler and runs Dial. Dial re-posts itself to the
 * synchronizer's thread, waits on the returned work item, and turns a false outcome into a
 * dial-failed error. On that thread the re-posted run starts periodic progress, subscribes to
 * call-state changes and sends the number. Done later stops the progress and completes the work
 * item. If Start fails, OnStopped also tries a hang-up as compensation.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Data = NORRIRA.Core.Data;
	class DialHandsetEmulationSession : BaseHandsetDialSession
	{
		private readonly Action<LogFrame> sendLogHandler;
		private readonly Func<Type, IChannelModule> findModuleHandler;

		/// <summary>
		/// Recreated for each dial attempt and sent as an internal report when OnSendComplete runs.
		/// </summary>
		private DialAttemptReport dialAttemptReport;
		/// <summary>
		/// Set only while a re-posted Dial is in flight. It switches on progress and call-state
		/// tracking and is the handle that Done completes.
		/// </summary>
		private WorkItem workItem;

		public override SessionResult Start( SessionContext<DialSettingsParameters> sessionContext )
		{
			// An abort ends the attempt as Cancelled, which completes the work item and releases
			// the waiting Dial.
			sessionContext.RegisterAbortHandler(() =>
			{
				Done( NORRIRA.ServiceModel.ServiceProgress.Cancelled );
			} );

			try
			{
				Dial( sessionContext );
			}
			catch  // 失败
			{
				// Stops the session and attempts a hang-up before the exception is rethrown to the
				// caller.
				OnStopped();

				throw;
			}

			return new SessionResult();
		}

		public DialHandsetEmulationSession( SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<Data> sendRequestHandler, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler, TimeSpan timeout )
			: base( sessionContext, monitor, synchronizer, atSupervisor, sendRequestHandler, timeout )
		{
			this.sendLogHandler = sendLogHandler;
			this.findModuleHandler = findModuleHandler;
		}

		protected override void OnSendComplete()
		{
			if (dialAttemptReport!=null)
			{
				sendLogHandler( new LogFrame( LogFrame.InternalReportHeader, dialAttemptReport ) );
			}
		}

		protected override void OnSendError()
		{
			SetProgressText(ExtendsServiceProgress.ShortDescription(NORRIRA.ServiceModel.ServiceProgress.Failed));
			Done(NORRIRA.ServiceModel.ServiceProgress.Failed);
		}

		protected override void OnStopped()
		{
			base.OnStopped();

			// The as cast gives null when no module of that interface is found, and the null is
			// passed on unchanged.
			var hangUpExecuter = findModuleHandler( typeof( IHangUpExecuter ) ) as IHangUpExecuter;
			ServiceExecuterHelper.TryCompensate<DialSettingsParameters, HangUpSettingsParameters, SessionResult>( SessionContext, hangUpExecuter, TimeSpan.FromSeconds( 5 ) );
		}

		protected override void OnDispose( bool disposing )
		{
			if (disposing)
			{
				// Unsubscribing here also covers a session disposed before Done has run.
				CallStateChanged -= OnCallStateChanged;
			}

			base.OnDispose( disposing );
		}

		private void Dial( SessionContext<DialSettingsParameters> sessionContext )
		{
			if(Synchronizer.InvokeRequired)
			{
				Synchronizer.BeginDelayedInvoke(out workItem, new Action<SessionContext<DialSettingsParameters>>(Dial), sessionContext);
				// The work item's result is read as a nullable bool, and a null result counts as
				// failure.
				bool succeeded = ( bool? )Synchronizer.EndInvoke(workItem) ?? false;
				workItem = null;

				// This runs before the flag is examined, because an abort also completes the work
				// item with true.
				sessionContext.ThrowIfCancelledOrFailed();

				if (!succeeded)
				{
					sessionContext.ReportErrorAndThrow(new NORRIRA.Business.ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.DialFailed, string.Empty ) );
				}

				return;
			}

			// workItem is set only on the re-posted path, so a direct call already on the
			// synchronizer thread just sends the number, without progress or state tracking.
			if (workItem != null)
			{
				StartPeriodicTaskProgress(ExtendsServiceProgress.ShortDescription(NORRIRA.ServiceModel.ServiceProgress.Dialed));

				CallStateChanged += OnCallStateChanged;
			}

			OnDial( sessionContext.Settings.PhoneNumber.Content );
		}

		private void OnDial( string number )
		{
			dialAttemptReport = new DialAttemptReport( number );

			// 发送拨号
			DialNumber( number );
		}

		private void OnCallStateChanged( object sender, EventArgs e )
		{
			// Every state change updates the progress text, but only Connected and Idle end the
			// attempt.
			SetProgressText( CallState.ShortDescription() );

			switch( CallState )
			{
			case CallState.Connected:
				Done( NORRIRA.ServiceModel.ServiceProgress.Connected );
				break;

			case CallState.Idle:
				Done( NORRIRA.ServiceModel.ServiceProgress.HangUp );
				break;

			default:
				break;
			}
		}

		private void Done(NORRIRA.ServiceModel.ServiceProgress progress)
		{
			SetProgressText(ExtendsServiceProgress.ShortDescription(progress));

			CallStateChanged -= OnCallStateChanged;

			StopPeriodicTaskProgress();

			if ( workItem != null )
			{
				// Connected and Cancelled complete the item with true, and every other progress
				// gives false. For example, an Idle state maps to HangUp, which gives false, so
				// Dial reports DialFailed.
				workItem.Done( progress == NORRIRA.ServiceModel.ServiceProgress.Connected || progress == NORRIRA.ServiceModel.ServiceProgress.Cancelled );
			}
		}
	}
}
