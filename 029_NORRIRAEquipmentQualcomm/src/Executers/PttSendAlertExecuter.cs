/*
 * Sends a QChat alert to a phone number by driving an Android device's UI over ADB, then judges
 * the outcome from AT-channel messages. The public executer registers itself with a service
 * factory. For each Start call it creates a session carrying its serial number and ADB wrapper.
 * The session subscribes a callback to four QSP message identities, sends the key and text
 * commands, and then waits on the context. The callback runs a three-step state machine (call
 * alert, then call-status success, then listen-for-talkburst), and the alert count and message
 * index taken from the call alert become the session result.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Message = NORRIRA.DataModel.Message;
    public class PttSendAlertExecuter : BaseServiceExecuter<PttSendAlertSettings, PttSendAlertSessionResult>, IExecuterModule, IPttSendAlertExecuter
    {
		#region Private Fields
	
		private readonly string androidSerialNumber;
		private readonly IAdbWrapper adbWrapper;
		
		#endregion
		
		#region Constructor
	
        public PttSendAlertExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, NORRIRA.IdentityRepository.ServiceIdentity.PttSendAlert)
		{
			this.androidSerialNumber = androidSerialNumber;
			this.adbWrapper = adbWrapper;
		}

		#endregion

		#region Public Methods

        public void CreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            // Registered under the IPttSendAlertExecuter interface; the SendAlert identity is
            // appended to the caller's list.
            factory.RegisterExecuter<IPttSendAlertExecuter>(this);
            services.Add((NORRIRA.IdentityRepository.ServiceIdentity)ServicesIdentification.SendAlert);
        }

        public override PttSendAlertSessionResult Start(NORRIRA.ServiceModel.SessionContext<PttSendAlertSettings> sessionContext)
        {

            // A fresh session per call means the state machine always starts from None; the using
            // block disposes it whether Start returns or throws.
            using (PttSendAlertExecuterSession session = new PttSendAlertExecuterSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext) as PttSendAlertSessionResult;
            } 
        }
        
		#endregion

    }

    internal class PttSendAlertExecuterSession : PttBaseServiceExecuterSession<PttSendAlertSettings, NORRIRA.ServiceModel.SessionResult>
    {
		#region Private Fields

		/// <summary>
		/// Identities passed to Subscribe as the set of AT-channel messages OnMessage is registered
		/// for.
		/// </summary>
		private readonly List<NORRIRA.IdentityRepository.MessageIdentity> qchatMessageIdentities;
		#endregion
		
		#region Constructor
		
		public PttSendAlertExecuterSession(NORRIRA.ServiceModel.SessionContext<PttSendAlertSettings> sessionContext, IEquipmentMonitor monitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper)
			: base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
		{
            qchatMessageIdentities = new List<NORRIRA.IdentityRepository.MessageIdentity>() { MessageIdentification.QSPMessage, MessageIdentification.QSPCallAlert, MessageIdentification.QSPInCallInfo, MessageIdentification.QSPOutcallInfo };          
		}
		
		#endregion
		
		#region Private Types
		
		/// <summary>
		/// Progress of the alert as seen in the message stream; it only moves forward, from None to
		/// CallAlertSeen to StatusSuccessSeen.
		/// </summary>
		private enum QChatAlertState
		{
			None = 0,
			CallAlertSeen,
			StatusSuccessSeen
		}
		
		#endregion
		
		#region Private Fields
		
		private QChatAlertState currentState = QChatAlertState.None;
		
		/// <summary>
		/// Both are copied from the first call-alert message and stay zero if none arrives before
		/// the wait ends.
		/// </summary>
		private int alertCount;
		private int messageIndex;
		
		#endregion
		
		#region Public Methods

		public override NORRIRA.ServiceModel.SessionResult Start(NORRIRA.ServiceModel.SessionContext<PttSendAlertSettings> sessionContext)
		{
			Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.Start() - Sending command: QChat Alert");
			// The lambda is kept in a local so the same delegate instance can be handed to
			// Unsubscribe in the finally block.
			System.Action<Message> messageCallback = m => OnMessage(sessionContext, m);
            // Subscribing before SendAlert means replies that arrive while the commands are still
            // running are not missed.
            EquipmentMonitor.Subscribe(ChannelCategory.AT, qchatMessageIdentities, messageCallback);

			try
			{
				SendAlert(sessionContext.Settings.PhoneNumber, sessionContext.Settings.MessageIndex);
				// OnMessage ends this wait by calling Done or reporting an error; the finally
				// block removes the callback on either path.
				SessionContext.Wait();
			}
			finally
			{
                EquipmentMonitor.Unsubscribe(messageCallback);
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.Start() - Successfully sent command: QChat Alert");
			}

			// The result pairs the message index and alert count captured while the state was
			// None.
			return new NORRIRA.Services.PttSendAlertSessionResult(messageIndex, alertCount);
		}
		#endregion

		#region Private Methods		       
       
		/// <summary>
		/// Builds the full key sequence for one alert and sends it in a single interactive ADB call
		/// with a 20-second limit; index picks the menu entry by the number of extra Down presses.
		/// </summary>
		void SendAlert(PhoneNumber phoneNumber, int index)
		{
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.SendAlert(phoneNumber={0}) - Sending QChatAlert", phoneNumber);

		    // Fixed part of the script: Home, Call, the number typed as text, Menu, one Down and
		    // two Enter presses.
		    string[] sendAlertScripCommands = new string[]{                    
            KeyCommand(KeyEvent.KeycodeHome),  
            KeyCommand(KeyEvent.KeycodeCall),   
            TextCommand(phoneNumber.Content),              
            KeyCommand(KeyEvent.KeycodeMenu),                      
            KeyCommand(KeyEvent.KeycodeDpadDown),                                               
            KeyCommand(KeyEvent.KeycodeEnter),
            KeyCommand(KeyEvent.KeycodeEnter)};

            List<string> commands = new List<string>();
            
            //Unlock the phone screen.
            commands.AddRange(UnlockScreenCommands);

            //Back to home screen
            commands.AddRange(sendAlertScripCommands);

            // One Down press per index step, then Enter: with index 0 no extra Downs are sent, and
            // with index 3 three Downs go before Enter. A negative index also sends none.
            for (int i = 0; i < index; i++)
            {
                commands.Add(KeyCommand(KeyEvent.KeycodeDpadDown));
            }

            commands.Add(KeyCommand(KeyEvent.KeycodeEnter));

            // The PTT press and release commands end the list, after the entry is selected.
            commands.AddRange(PressPttInCommands);

            commands.AddRange(PressPttOutCommands);

            // A null reply here is reported as an invalid command-response status, not as a
            // timeout as in the press-button session.
            if (AdbWrapper.ShellInteractive(AndroidSerialNumber, commands, System.TimeSpan.FromSeconds(20)) == null)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttBaseServiceExecuterSession.PressPttButtonOut() - Failed sending command: Press Ptt Button");
                NORRIRA.Business.ErrorCause errorCause = new NORRIRA.Business.ErrorCause((ErrorCauseIdentity)ErrorCauseIdentification.CommandResponseStatusInvalid, TROUBLESHOOTINGLINK_UNABLETOPULLPHONEDATAFROMPHONE);
                SessionContext.ReportErrorAndThrow(errorCause);
            }         
        }       

		void OnMessage(NORRIRA.ServiceModel.SessionContext<PttSendAlertSettings> context, Message message)
		{
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.OnMessage() - Received message: [{0}]", message);

			// Check if the command is cancelled
			if (context.IsCancelledOrFailed)
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.OnMessage() - Command is cancelled.");
				context.Done();
				return;
			}
			
            QualcommQChatQSPMessage qChatDataMessage = message as QualcommQChatQSPMessage;
            // Messages that are not QSP messages or that fail to decode are ignored and leave the
            // state unchanged.
            if (qChatDataMessage == null || !qChatDataMessage.TryDecodeMessage())
            {
                return;
            }

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.OnMessage() - SubType is [{0}]", qChatDataMessage.SubType);

            switch (currentState)
            {
                case QChatAlertState.None:

                    // In state None only a call-alert message counts; any other decoded QSP
                    // message is skipped.
                    QualcommQChatQSPCallAlertMessage callAlert = qChatDataMessage as QualcommQChatQSPCallAlertMessage;
                    if (callAlert == null)
                    {
                        return;
                    }

                    alertCount = callAlert.AlertCount;
                    messageIndex = callAlert.MessageIndex;

                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.OnMessage() - Alert count: [{0}], Message index: [{1}]", callAlert.AlertCount, callAlert.MessageIndex);

                    currentState = QChatAlertState.CallAlertSeen;
                    break;
                    
                case QChatAlertState.CallAlertSeen:

                    // After the call alert, success advances the state, failure reports an error,
                    // and any other subtype is ignored.
                    switch (qChatDataMessage.SubType)
                    {
                        case NORRIRA.Decoder.Messages.Qualcomm.QChatQSPSubType.CallStatusSuccess:

                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.OnMessage() - Decoded a CallStatusSuccess message");

                            currentState = QChatAlertState.StatusSuccessSeen;
                            break;

                        case NORRIRA.Decoder.Messages.Qualcomm.QChatQSPSubType.CallStatusFailure:

                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.OnMessage() - Decoded a CallStatusFailure message");
                            context.ReportErrorAndThrow(new ErrorCause((ErrorCauseIdentity)ErrorCauseIdentification.CommandResponseStatusInvalid, TROUBLESHOOTINGLINK_CIQ_STATUS_INVALID));
                            return;

                        default:
                            return;
                    }

                    break;
                case QChatAlertState.StatusSuccessSeen:

                    // ListenForTalkburst completes the session and TalkerTempData is reported as a
                    // failure; any other subtype falls through to break and leaves the state
                    // unchanged.
                    switch (qChatDataMessage.SubType)
                    {
                        case NORRIRA.Decoder.Messages.Qualcomm.QChatQSPSubType.ListenForTalkburst:

                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.OnMessage() - QChatAlert command success criteria was met. Setting session to complete state.");
                            context.Done();                         
                            return;

                        case NORRIRA.Decoder.Messages.Qualcomm.QChatQSPSubType.TalkerTempData:
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PttSendAlertExecuterSession.OnMessage() - Decoded a CallTerminate Message");
                            context.ReportErrorAndThrow(new ErrorCause((ErrorCauseIdentity)ErrorCauseIdentification.CommandResponseStatusInvalid, TROUBLESHOOTINGLINK_CIQ_STATUS_INVALID));
                            return;
  
                    }

                    break;
            }
		}

		#endregion
		
    }
}
