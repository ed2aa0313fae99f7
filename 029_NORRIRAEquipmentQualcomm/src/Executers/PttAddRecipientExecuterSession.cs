/*
 * Adds a push-to-talk recipient on an Android handset by sending key and text input over ADB, then
 * confirms it by watching decoded QChat messages from the equipment monitor. Start either types a
 * contact-creation sequence and returns at once, or subscribes OnMessage to three QChat message
 * identities, sends a short key sequence and waits on the session context. OnMessage moves
 * currentState forward through StatusACK, StatusSuccess, AckAccept and ParticipantListAdded, and
 * calls Done when the final frame carries the Accepted byte. A failure or reject subtype reports
 * an error instead, and the subscription is removed in a finally block whichever way the wait
 * ends.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    internal class PttAddRecipientExecuterSession : PttBaseServiceExecuterSession<PttAddRecipientSettings, SessionResult>
    {
        /// <summary>
        /// Steps of the confirmation sequence, only ever advanced one at a time by OnMessage;
        /// CallAddRecipientSeen is entered on a StatusACK subtype, not on a call notification.
        /// </summary>
        private enum QChatCallState
        {
            None,
            CallAddRecipientSeen,
            StatusSuccessSeen,
            AckAcceptSeen,
        }

        /// <summary>
        /// Index into the ParticipantListAdded frame's data whose byte is compared with Accepted.
        /// </summary>
        private const int AcceptedOffset = 41;
        private const byte Accepted = 0x21;
        /// <summary>
        /// Filter given to Subscribe so that only these three identities on the L3 protocol channel
        /// reach OnMessage.
        /// </summary>
        private readonly List<MessageIdentity> qchatMessageIdentities;
        /// <summary>
        /// Starts at None, and OnMessage never moves it back.
        /// </summary>
        private QChatCallState currentState;


        public PttAddRecipientExecuterSession(SessionContext<PttAddRecipientSettings> sessionContext,
            IEquipmentMonitor monitor,
            Synchronizer synchronizer,
            QualcommAtSupervisor atSupervisor,
            string androidSerialNumber,
            IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
        {
            qchatMessageIdentities = new List<MessageIdentity>
            {
                MessageIdentity.QChatCallNotification,
                MessageIdentity.QChatStatus,
                MessageIdentity.QChatACK
            };
        }

        public override SessionResult Start(SessionContext<PttAddRecipientSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "PTT Add Recipient Start.");
            // Contact-only path: nothing is subscribed and nothing is awaited, so success here
            // means only that the ADB input was sent without a null result.
            if (sessionContext.Settings.OnlyCreateContact)
            {
                CreateContact(sessionContext.Settings.PhoneNumber);
                Tracer.Write(TraceCategory.Information, TraceEventType.Information, "PTT Add Recipient Success.");
                return new SessionResult();
            }

            // Kept in a local so that the delegate given to Subscribe is the identical one handed
            // to Unsubscribe.
            Action<DataModel.Message> action = m => OnMessage(sessionContext, m);

            // Subscribing before the keys are sent means messages caused by the input cannot
            // arrive before the handler is in place.
            EquipmentMonitor.Subscribe(ChannelCategory.L3Protocol, qchatMessageIdentities, action);
            try
            {
                AddRecipient(sessionContext.Settings.PhoneNumber);
                // Blocks on the session context; OnMessage signals completion through Done, either
                // on the accepted participant frame or when the session is already cancelled or
                // failed.
                SessionContext.Wait();
            }
            finally
            {
                // Runs even when AddRecipient reports an error, so the handler never outlives this
                // call.
                EquipmentMonitor.Unsubscribe(action);
                Tracer.Write(TraceCategory.Information, TraceEventType.Information, "PTT Add Recipient Done.");
            }
            return new SessionResult();
        }

        /// <summary>
        /// Types a fixed navigation script: it opens the dialer, searches for the number, works
        /// through menus, and clears a field with a run of delete presses before typing the number
        /// again; each step depends on the key order.
        /// </summary>
        private void CreateContact(PhoneNumber phoneNumber)
        {
            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "CreateContact.");

            var commands = new string[]
            {
                KeyCommand(KeyEvent.KeycodeHome),
                KeyCommand(KeyEvent.KeycodeCall),
                KeyCommand(KeyEvent.KeycodeDpadUp),
                KeyCommand(KeyEvent.KeycodeDpadRight),
                KeyCommand(KeyEvent.KeycodeDpadRight),
                KeyCommand(KeyEvent.KeycodeSearch),
                TextCommand(phoneNumber.Content),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeEnter),
                KeyCommand(KeyEvent.KeycodeMenu),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeDpadRight),
                KeyCommand(KeyEvent.KeycodeDpadCenter),
                KeyCommand(KeyEvent.KeycodeDpadLeft),
                KeyCommand(KeyEvent.KeycodeEnter),
                KeyCommand(KeyEvent.KeycodeSearch),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                KeyCommand(KeyEvent.KeycodeDel),
                TextCommand(phoneNumber.Content),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeEnter),
                TextCommand(phoneNumber.Content),
                KeyCommand(KeyEvent.KeycodeMenu),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeEnter),
                KeyCommand(KeyEvent.KeycodeSearch),
                TextCommand(phoneNumber.Content),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeEnter),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeEnter),
                KeyCommand(KeyEvent.KeycodeDpadDown),
                KeyCommand(KeyEvent.KeycodeEnter),
                KeyCommand(KeyEvent.KeycodeDpadUp),
                KeyCommand(KeyEvent.KeycodeEnter),
                KeyCommand(KeyEvent.KeycodeBack),
            };
            // UnlockScreenCommands go first so that the rest of the input reaches an unlocked
            // screen; the whole list shares a single 25-second timeout.
            var l = new List<string>();
            l.AddRange(UnlockScreenCommands);
            l.AddRange(commands);
            // A null result from ShellInteractive is the only failure checked; any non-null output
            // counts as success.
            if (AdbWrapper.ShellInteractive(AndroidSerialNumber, l, TimeSpan.FromSeconds(25)) == null)
            {
                Tracer.Write(TraceCategory.Information, TraceEventType.Information, "ShellInteractive fail");
                var errorCause = new ErrorCause(ErrorCauseIdentity.ShellInteractiveFails, "Failed to contact android");
                // Reports the failure through the session context, which also ends the
                // contact-only path of Start.
                SessionContext.ReportErrorAndThrow(errorCause);
            }
        }

        /// <summary>
        /// Enter, the number, then two Enter presses; unlike CreateContact no unlock commands are
        /// prepended, and only 5 seconds are allowed.
        /// </summary>
        private void AddRecipient(PhoneNumber phoneNumber)
        {
            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "CreateContact.");

            var commands = new List<string>();
            commands.Add(KeyCommand(KeyEvent.KeycodeEnter));
            commands.Add(TextCommand(phoneNumber.Content));
            commands.Add(KeyCommand(KeyEvent.KeycodeEnter));
            commands.Add(KeyCommand(KeyEvent.KeycodeEnter));

            if (AdbWrapper.ShellInteractive(AndroidSerialNumber, commands, TimeSpan.FromSeconds(5)) == null)
            {
                Tracer.Write(TraceCategory.Information, TraceEventType.Information, "ShellInteractive fail");
                var errorCause = new ErrorCause(ErrorCauseIdentity.ShellInteractiveFails, "Failed to contact android");
                SessionContext.ReportErrorAndThrow(errorCause);
            }
        }

        /// <summary>
        /// Handler called by the equipment monitor for each subscribed message. A subtype that does
        /// not match the current state is ignored. For example, StatusSuccess arriving while still
        /// in None changes nothing. Only the ordered run StatusACK, StatusSuccess, AckAccept, then
        /// ParticipantListAdded with the Accepted byte reaches Done.
        /// </summary>
        private void OnMessage(SessionContext<PttAddRecipientSettings> context, DataModel.Message message)
        {
            // Calling Done here lets a waiting Start return once the session is cancelled or has
            // failed, without walking the remaining states.
            if (context.IsCancelledOrFailed)
            {
                Tracer.Write(TraceCategory.Information, TraceEventType.Information,
                    "Abort Response because session is cancelled");
                context.Done();
                return;
            }

            // The pattern binds qChatMessage, and decoding must succeed before SubType is read;
            // messages that fail either test are dropped silently.
            if (!(message is QualcommQChatQSPMessage qChatMessage) || !qChatMessage.TryDecodeMessage())
            {
                return;
            }
            switch (currentState)
            {
                case QChatCallState.None:
                    if (qChatMessage.SubType == QChatQSPSubType.StatusACK)
                    {
                        Tracer.Write(TraceCategory.Information, TraceEventType.Information, "StatusAck seen");
                        currentState = QChatCallState.CallAddRecipientSeen;
                    }
                    break;
                case QChatCallState.CallAddRecipientSeen:
                    switch(qChatMessage.SubType)
                    {
                        //Success
                        case QChatQSPSubType.StatusSuccess:
                            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "Status success seen");
                            currentState = QChatCallState.StatusSuccessSeen;
                            break;
                        //Failed
                        case QChatQSPSubType.StatusFailure:
                            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "Status failure seen");
                            // A failure status stops the sequence by reporting an error from
                            // inside the callback; currentState stays at CallAddRecipientSeen.
                            context.ReportErrorAndThrow(
                                new ErrorCause(ErrorCauseIdentity.ShellInteractiveFails,
                                    "Failed to contact android"));
                            return;
                    }
                    break;
                case QChatCallState.StatusSuccessSeen:
                    switch (qChatMessage.SubType)
                    {
                        //Success
                        case QChatQSPSubType.AckAccept:
                            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "AckAccept Seen");
                            currentState = QChatCallState.AckAcceptSeen;
                            break;
                        //Failed
                        case QChatQSPSubType.AckReject:
                            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "Rejected");
                            // A reject after StatusSuccess is reported the same way as a failure
                            // status, with the same error identity and text.
                            context.ReportErrorAndThrow(
                                new ErrorCause(ErrorCauseIdentity.ShellInteractiveFails,
                                    "Failed to contact android"));
                            return;
                    }
                    break;
                case QChatCallState.AckAcceptSeen:
                    if(qChatMessage.SubType == QChatQSPSubType.ParticipantListAdded)
                    {
                        Tracer.Write(TraceCategory.Information, TraceEventType.Information, "Participant Added");
                        // The frame must be a DataFrame with at least AcceptedOffset + 1 data
                        // bytes. If the byte differs from Accepted, the state stays AckAcceptSeen,
                        // so a later ParticipantListAdded message can still complete the session.
                        if(((DataFrame)qChatMessage.Frame).Data[AcceptedOffset] == Accepted)
                        {
                            SessionContext.Done();
                        }
                    }
                    break;
            }
        }

    }
}
