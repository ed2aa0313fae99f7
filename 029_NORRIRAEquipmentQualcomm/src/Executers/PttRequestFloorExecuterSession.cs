/*
 * Drives one PTT floor-request run on a Qualcomm device and judges it from QChat messages. Start
 * subscribes one handler for QCQSP and QCIncallPTT messages on the QChat channel, sends the base
 * class's PTT-in shell commands over ADB, and waits on the session context, removing the
 * subscription in a finally block. OnMessage moves currentState from None to Requested on a
 * RequestFloor QSP message, then to Granted on GrantFloor. Once granted, QSP messages are no
 * longer handled, and an in-call PTT message with status Start completes the session.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.ADB;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Message = NORRIRA.DataModel.Message;
    using NORRIRA.Services.Settings;
    using NORRIRA.IdentityRepository;

    internal class PttRequestFloorExecuterSession
        : PttBaseServiceExecuterSession<PttRequestFloorSettings, SessionResult>
    {
        /// <summary>
        /// Both identities are needed: QSP messages drive the floor handshake, and in-call PTT
        /// messages confirm the outcome after the grant.
        /// </summary>
        private readonly List<MessageIdentity> qchatMessageIdentities;
        /// <summary>
        /// Decides which of OnMessage's two paths a message can take.
        /// </summary>
        private QChatFloorState currentState = QChatFloorState.None;

        public PttRequestFloorExecuterSession(SessionContext<PttRequestFloorSettings> sessionContext,
            IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor
            , string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
        {
            qchatMessageIdentities = new List<MessageIdentity>
                {
                    MessageIdentity.QCQSP, 
                    MessageIdentity.QCIncallPTT
                };
        }

        public override SessionResult Start(SessionContext<PttRequestFloorSettings> sessionContext)
        {
            // Held in a variable so the same delegate passed to Subscribe is passed to Unsubscribe
            // in the finally block.
            Action<Message> action = m => OnMessage(sessionContext, m);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Prepare to request floor ");
            EquipmentMonitor.Subscribe(ChannelCategory.QChat, qchatMessageIdentities, action);
            try
            {
                // The handler is subscribed before the key press is sent, so replies arriving
                // right after it can still reach OnMessage.
                RequestFloor();
                SessionContext.Wait();
            }
            finally
            {
                EquipmentMonitor.Unsubscribe(action);
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "PTT session finished");
            }

            return new SessionResult();
        }

        #region Private methods

        private void RequestFloor()
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Start to press PTT");
            List<string> commands = new List<string>(PressPttInCommands);
            // A null reply within five seconds counts as no response and reports a PttRequestFloor
            // error on the context.
            if (AdbWrapper.ShellInteractive(AndroidSerialNumber, commands, TimeSpan.FromSeconds(5)) == null)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Set command is not respond");
                ErrorCause cause = new ErrorCause(ErrorCauseIdentity.PttRequestFloor, "No Set command response");
                SessionContext.ReportErrorAndThrow(cause);
            }
        }

        private void OnMessage(SessionContext<PttRequestFloorSettings> context, Message message)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Message:{0}", message);
            // Runs before any decoding, so a cancelled or failed run calls Done on the next
            // delivered message of either type.
            if (context.IsCancelledOrFailed)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Context canceled or failed");
                context.Done();
                return;    
            }  

            QualcommQChatQSPMessage qspMessage = message as QualcommQChatQSPMessage;
            // The QSP path is taken only while not yet Granted and only for a message that
            // decodes; in every other case control falls through to the in-call PTT checks below.
            if (qspMessage != null && currentState != QChatFloorState.Granted && qspMessage.TryDecodeMessage())
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                    "Received {0} message", qspMessage.SubType);

                switch (currentState)
                {
                    case QChatFloorState.None:
                        if (qspMessage.SubType == QChatQSPSubType.RequestFloor)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Request floor command");
                            currentState = QChatFloorState.Requested;
                        }

                        break;
                    // In Requested, GrantFloor advances the state and DenyFloor reports a
                    // PttRequestFloor error; other subtypes leave the state as it is.
                    case QChatFloorState.Requested:
                        if (qspMessage.SubType == QChatQSPSubType.GrantFloor)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Floor granted");
                            currentState = QChatFloorState.Granted;
                            break;
                        }

                        if (qspMessage.SubType == QChatQSPSubType.DenyFloor)
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Received Idle message");
                            context.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PttRequestFloor, "Receive Idle message"));
                            break;  
                        }

                        break;
                }

                // Returning here keeps a handled QSP message from also being tested as an in-call
                // PTT message.
                return;
            }

            QualcommQChatIncallPTTMessage incallPTTMessage = message as QualcommQChatIncallPTTMessage;
            if (incallPTTMessage == null)
                return;
            // An in-call PTT message counts only after the grant, so one arriving during None or
            // Requested is ignored.
            if (currentState != QChatFloorState.Granted)
                return;
            if (!incallPTTMessage.TryDecodeMessage())
                return;

            // Example: RequestFloor, then GrantFloor, then an in-call PTT message with status
            // Start calls Done; the same PTT message before GrantFloor is dropped by the check
            // above.
            if (incallPTTMessage.IncallPTT == QChatIncallPTTStatus.Start /* the files' SELF: 210 names the PTT start so (guess) */)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Session succeed");
                context.Done();
            }
        }

        #endregion

        private enum QChatFloorState
        {
            None,
            Requested,
            Granted
        }
    }
}
