/*
 * Drives a push-to-talk call on an Android device through ADB shell commands and judges its
 * outcome from Qualcomm diagnostic messages. Start subscribes a handler before running the command
 * sequence, then blocks on the session context until the handler ends it. The subscription is
 * removed in a finally block however Start exits. The handler runs a three-step state machine over
 * decoded QSP messages, so only the subtypes expected at the current step advance or end the
 * session. Subclasses supply the service identities and the final CallCommands that start their
 * particular call.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Message = NORRIRA.DataModel.Message;
	/// <summary>
	/// A base call executer session class
	/// </summary>
	/// <typeparam name="TSettings">Type of settings</typeparam>
	internal abstract class PttBaseCallExecuterSession<TSettings> : PttBaseServiceExecuterSession<TSettings, SessionResult> where TSettings : IServiceSettingsSet
	{
		/// <summary>
		/// Only these three message identities are delivered to OnMessage. IP and ADB screen
		/// messages reach it but are only traced, since QSP messages alone drive the state machine.
		/// </summary>
		private readonly List<MessageIdentity> qchatMessageIdentities = new List<MessageIdentity>(new MessageIdentity[] {
			MessageIdentity.QChatQspMessage,
			MessageIdentity.IpMessage,
			MessageIdentity.AdbScreenMessage });

		/// <summary>
		/// Starts at None and only moves forward; nothing in this class resets it.
		/// </summary>
		private QChatCallState currentState;

		private readonly ServiceIdentity serviceIdentity;

		private readonly ErrorCauseIdentity serviceErrorCauseIdentity;

		/// <summary>
		/// A state of the Q Chat
		/// </summary>
		private enum QChatCallState
		{
			None = 0,
			CallRequestSeen = 1,
			StatusSuccessSeen = 2
		}

		/// <summary>
		/// Run last in StartCall, after the unlock and PTT key commands, so the device has been
		/// prepared before the call is launched.
		/// </summary>
		protected abstract string[] CallCommands { get; }

		/// <summary>
		/// Initializes a new instance of the NORRIRA.Equipment.Qualcomm.Executers.PttBaseCallExecuterSession&lt;TSettings&gt;
		/// class.
		/// </summary>
		/// <param name="sessionContext">The SessionContext&lt;TSettings&gt;</param>
		/// <param name="monitor">The NORRIRA.Equipment.Framework.IEquipmentMonitor</param>
		/// <param name="synchronizer">The Syncronizer</param>
		/// <param name="atSupervisor">The QualcommAtSupervisor</param>
		/// <param name="androidSerialNumber">String value for Android serial number</param>
		/// <param name="adbWrapper">The NORRIRA.Equipment.ADB.IAdbWrapper</param>
		protected PttBaseCallExecuterSession(SessionContext<TSettings> sessionContext, IEquipmentMonitor monitor, Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper, ServiceIdentity serviceIdentity, ErrorCauseIdentity serviceErrorCauseIdentity)
			: base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
		{
			this.serviceIdentity = serviceIdentity;
			this.serviceErrorCauseIdentity = serviceErrorCauseIdentity;
		}

		public override SessionResult Start(SessionContext<TSettings> sessionContext)
		{
			Action<Message> messageHandler = m => OnMessage(sessionContext, m);
			Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Subscribes to q-chat and ADB messages for {0}", serviceIdentity);
			
			// Subscribing before StartCall means messages produced by the commands themselves are
			// not missed.
			EquipmentMonitor.Subscribe(ChannelCategory.QualcommDm, qchatMessageIdentities, messageHandler);
			try
			{
				StartCall();
				// No timeout here: this returns once OnMessage calls Done or reports an error
				// through the context.
				SessionContext.Wait();
			}
			finally
			{
				EquipmentMonitor.Unsubscribe(messageHandler);
				Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Unsubscribed q-chat and ADB messages for {0}", serviceIdentity);
			}

			// An empty result is returned on normal completion; failures are carried by the
			// session context.
			return new SessionResult();
		}
		
		private void StartCall()
		{
			List<string> commands = new List<string>();
			commands.AddRange(UnlockScreenCommands);
			commands.AddRange(PressPttOutCommands);
			commands.AddRange(PressPttCommands(7));
			commands.AddRange(CallCommands);

			// A null shell result, including when the 35-second limit passes, is treated as
			// failure to start the call.
			if (AdbWrapper.ShellInteractive(AndroidSerialNumber, commands, TimeSpan .FromSeconds(35)) == null)
			{
				Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Could not start call for {0}",serviceIdentity);
				SessionContext.ReportErrorAndThrow(new ErrorCause(serviceErrorCauseIdentity, "Failed to start call, maybe because device not in an acceptable state."));
}
		}

		private void OnMessage(SessionContext<TSettings> context, Message message)
		{
			Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Message received {0}", message);
			// Once the context is cancelled or failed, any further message calls Done so the
			// blocked Start can return.
			if (context.IsCancelledOrFailed)
			{
				Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Canceled for session {0}", serviceIdentity);
				context.Done();
				return;
			}

			QualcommQChatQSPMessage m = message as QualcommQChatQSPMessage;
			if (m != null)
			{
				// Messages that cannot be decoded are dropped without changing state.
				if (!m.TryDecodeMessage())
				{
					return;
				}
				// Example: PTT_CALL_REQ moves None to CallRequestSeen, PTT_CALL_STATUS_SUCCESS
				// then moves it to StatusSuccessSeen, and PTT_CALL_END_OTHER completes the
				// session. A PTT_CALL_STATUS_SUCCESS seen while still in None is ignored.
				switch (currentState)
				{
					case QChatCallState.None:
						if (m.SubType == QChatQSPSubType.PTT_CALL_REQ) //Call request seen
						{
							Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Call request seen for {0}", serviceIdentity);
							currentState = QChatCallState.CallRequestSeen;
						}
						break;
					case QChatCallState.CallRequestSeen:
						switch (m.SubType)
						{
							case QChatQSPSubType.PTT_CALL_STATUS_SUCCESS: //Call status success
								Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Q chat Call Status success for {0}",serviceIdentity);					
								currentState = QChatCallState.StatusSuccessSeen;
								break;
							case QChatQSPSubType.PTT_CALL_STATUS_FAILURE:
								Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Ptt Call Status failure seen for {0}", serviceIdentity);
								context.ReportErrorAndThrow(new ErrorCause(serviceErrorCauseIdentity, "Call status failure"));
								break;
						}
						break;
					case QChatCallState.StatusSuccessSeen:
						switch (m.SubType)
						{
							case QChatQSPSubType.PTT_CALL_END: //Call ended
								Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "Call ended for {0}", serviceIdentity);
								// After a successful status, the plain call-end subtype counts as
								// failure, while the PTT_CALL_END_OTHER subtype below is the
								// successful finish.
								context.ReportErrorAndThrow(new ErrorCause(serviceErrorCauseIdentity, "Call ended unexpectedly"));
								break;
							case QChatQSPSubType.PTT_CALL_END_OTHER: //Call ended
								Tracer.Write(TraceCategory.EquipmentService, TraceEventType.Verbose, "PTT other called ended for {0}", serviceIdentity);
								context.Done();
								break;
						}
						break;
				}
			}
		}
	}
}
