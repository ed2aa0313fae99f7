/*
 * Drives one PTT floor-release run on a Qualcomm device and judges its outcome from QChat
 * messages. Start subscribes a handler for QCQSP messages on the QChat channel, sends the base
 * class's PTT-out shell commands over ADB, then waits on the session context. The subscription is
 * removed in a finally block however the wait ends. OnMessage advances a two-state machine held in
 * currentState: a ReleaseFloor subtype must be seen first, after which Idle completes the session
 * and DenyFloor reports an error.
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


    internal class PttReleaseFloorExecuterSession
        : PttBaseServiceExecuterSession<PttReleaseFloorSettings, SessionResult>
    {
        /// <summary>
        /// Holds only QCQSP, so the handler below is written for QSP messages alone.
        /// </summary>
        private readonly List<MessageIdentity> qchatMessageIdentities;
        private QChatFloorState currentState = QChatFloorState.None;

        public PttReleaseFloorExecuterSession(SessionContext<PttReleaseFloorSettings> sessionContext
            , IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor
            , string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
        {
            qchatMessageIdentities = new List<MessageIdentity>
                {
                    MessageIdentity.QCQSP
                };
        }

        public override SessionResult Start(SessionContext<PttReleaseFloorSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Prepare to release floor");
            // Kept in a variable so the same delegate given to Subscribe can be passed to
            // Unsubscribe in the finally block.
            Action<Message> action = m => OnMessage(sessionContext, m);
            EquipmentMonitor.Subscribe(ChannelCategory.QChat, qchatMessageIdentities, action);
            try
            {
                // The handler is subscribed before the key press is sent, so a QSP reply that
                // comes right after it can still reach OnMessage.
                ReleaseFloor();
                // OnMessage is where Done is called: when Idle follows ReleaseFloor, or when the
                // context is already cancelled or failed.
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


        private void ReleaseFloor()
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Start to press PTT");
            // The base class's commands are copied into a new list, so ShellInteractive gets a
            // list of its own.
            List<string> commands = new List<string>(PressPttOutCommands);
            // A null reply within the five-second timeout is taken as no device response and is
            // reported with PttReleaseFloor as the cause.
            if (AdbWrapper.ShellInteractive(AndroidSerialNumber, commands, TimeSpan.FromSeconds(5)) == null)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Set command is not respond");
                ErrorCause cause = new ErrorCause(ErrorCauseIdentity.PttReleaseFloor, "No Set command response");
                SessionContext.ReportErrorAndThrow(cause);
            }
        }

        private void OnMessage(SessionContext<PttReleaseFloorSettings> context, Message message)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Message:{0}", message);
            // Checked before any decoding, so once the run is cancelled or failed, the next
            // delivered message calls Done instead of being processed.
            if (context.IsCancelledOrFailed)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Context canceled or failed");
                context.Done();
                return;
            }

            // Non-QSP messages and ones that fail to decode are dropped without touching
            // currentState.
            QualcommQChatQSPMessage qspMessage = message as QualcommQChatQSPMessage;
            if (qspMessage == null)
                return;

            if (!qspMessage.TryDecodeMessage())
                return;

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                "Received {0} message", qspMessage.SubType);

            // Example: for the sequence Idle, ReleaseFloor, Idle, the first Idle is ignored in
            // None, ReleaseFloor moves to PttReleaseSeen, and the second Idle calls Done.
            switch (currentState)
            {
                case QChatFloorState.None:
                    if (qspMessage.SubType == QChatQSPSubType.ReleaseFloor)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Release floor confirm seen");
                        currentState = QChatFloorState.PttReleaseSeen;
                    }

                    break;
                case QChatFloorState.PttReleaseSeen:
                    if (qspMessage.SubType == QChatQSPSubType.Idle)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Session succeed");
                        context.Done();
                        break;
                    }

                    // In PttReleaseSeen, DenyFloor reports a PttReleaseFloor error; any other
                    // subtype is ignored and the state stays.
                    if (qspMessage.SubType == QChatQSPSubType.DenyFloor) 
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Release floor command, but device request floor");
                        context.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PttReleaseFloor, "Device request floor."));
                        break;
                    }

                    break;
                default:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// There is no final state because success ends the session through Done.
        /// </summary>
        private enum QChatFloorState
        {
            None,
            PttReleaseSeen
        }
    }
}
