/*
 * Keeps a local list of the short messages stored on the modem and refreshes it through AT
 * commands. Sync selects the configured store, switches the modem to PDU format, then lists every
 * message and parses each one from the response. DeleteMessage selects the message's own store and
 * deletes it by index. Every command borrows the command handler from the port supervisor and
 * blocks the caller until the modem's callback answers, so each public call returns only after the
 * modem has replied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Globalization;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.AT.Messaging
{
    /// <summary>
    /// Represents the inbox of a mobile equipment capable of storing short messages.
    /// </summary>
    public class Inbox : IInbox
    {
        /// <summary>
        /// Memory defaults to the SIM store and the per-command handler timeout to five seconds,
        /// until the caller changes them.
        /// </summary>
        public Inbox(IAtPortSupervisor athandler)
        {
            this.allMessages = new List<ISMSMessage>();
            this.atHandler = athandler;
            this.Memory = MessageStore.SM; // auto initialize memory to sim-card

            this.CommandTimeout = TimeSpan.FromSeconds(5);
        }

        private Inbox() : this(null) { }

        public MessageStore Memory
        {
            get { return this.memory; }
            set { this.memory = value; }
        }

        /// <summary>
        /// Returns the live list itself, so callers holding it see it emptied and refilled on each
        /// Sync.
        /// </summary>
        public List<ISMSMessage> AllMessages
        {
            get { return this.allMessages; }
        }

        /// <summary>
        /// Each read builds a new filtered copy from AllMessages, so it reflects the list as of the
        /// last Sync.
        /// </summary>
        public List<ISMSMessage> ReadMessages
        {
            get { return GetMessagesOfState(MessageStatus.ReceivedRead); }
        }

        public List<ISMSMessage> UnreadMessages
        {
            get { return GetMessagesOfState(MessageStatus.ReceivedUnread); }
        }

        public TimeSpan CommandTimeout
        {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        /// <summary>
        /// Order matters: the store and PDU format are selected before listing, because the listed
        /// bodies are read as PDU text and each message is tagged with Memory.
        /// </summary>
        public void Sync()
        {
            SetMessageMemory(this.Memory);
            SetPDUmode();
            UpdateMessageList();
        }

        public bool DeleteMessage(ISMSMessage msg)
        {
            // The modem has one selected store, so deleting by index reaches the right message
            // only after switching to the store it was read from. The store stays switched
            // afterwards, and AllMessages keeps the entry until the next Sync.
            SetMessageMemory(msg.MessageStore);

            return this._deleteMessage(msg);
        }

        private List<ISMSMessage> GetMessagesOfState(MessageStatus state)
        {
            return (from message in this.allMessages where message.State == state select message).ToList();
        }

        /// <summary>
        /// Sets the equipment modem to PDU mode, used to be able to get messages.
        /// </summary>
        private bool SetPDUmode()
        {
            // Stays null if no response reaches the callback, which the return check treats as
            // failure.
            ATResponse commandSuccess = null;

            using (AutoResetEvent done = new AutoResetEvent(false))
            {
                this.atHandler.UseCommandHandler(TimeSpan.FromSeconds(20), (handler) =>
                {
                    Ue3GppHandler t = (Ue3GppHandler)handler;
                    t.Timeout = this.CommandTimeout;
                    t.SetMessageFormat(MessageFormat.Pdu, (response) =>
                    {
                        commandSuccess = response;
                        done.Set();
                    });
                    // Waits inside the handler callback until the response arrives, so the handler
                    // stays in use for the whole command.
                    done.WaitOne();
                });
            }

            // True only when a response arrived and the modem reported it as executed.
            return ((commandSuccess != null) && commandSuccess.Executed);
        }

        private bool SetMessageMemory(MessageStore memory)
        {
            ATResponse commandSuccess = null;

            using (AutoResetEvent done = new AutoResetEvent(false))
            {
                this.atHandler.UseCommandHandler(TimeSpan.FromSeconds(20), (handler) =>
                {
                    Ue3GppHandler t = (Ue3GppHandler)handler;
                    t.Timeout = this.CommandTimeout;
                    // The same store is passed for each of the three store parameters, so reading,
                    // writing and receiving all use it.
                    t.SetMessageMemory(memory, memory, memory, (response) =>
                    {
                        commandSuccess = response;
                        done.Set();
                    });
                    done.WaitOne();
                });
            }

            return ((commandSuccess != null) && commandSuccess.Executed);
        }

        private void UpdateMessageList()
        {
            // Cleared before the command, so a failed listing leaves the list empty rather than
            // stale.
            allMessages.Clear();

            using (AutoResetEvent done = new AutoResetEvent(false))
            {
                this.atHandler.UseCommandHandler(TimeSpan.FromSeconds(20), (handler) =>
                {
                    Ue3GppHandler t = (Ue3GppHandler)handler;
                    t.Timeout = this.CommandTimeout;
                    t.ListMessages(MessageStatus.Any, (body) =>
                    {
                        // Each match covers one header line and the PDU line below it. For "+CMGL:
                        // 3,1,,24\r\n0791AB" group 1 is 3, group 2 is "1" and group 3 is the hex
                        // PDU. Because Singleline is off, ".*" stops at the line break.
                        Regex re = new Regex(@"\+CMGL:? (\d+),""?([\w ]+)""?,.*\r\n(\w+)", RegexOptions.IgnoreCase);
                        foreach (Match m in re.Matches(body))
                        {
                            // Enum.Parse accepts either a member name or a number, so the numeric
                            // status "1" that PDU mode returns maps to the member with value 1. A
                            // word that matches no member throws. Each message is tagged with
                            // Memory, the store that Sync selected.
                            SMSMessage msg = new SMSMessage(Convert.ToInt32(m.Groups[1].Value, CultureInfo.InvariantCulture), (MessageStatus)Enum.Parse(typeof(MessageStatus), m.Groups[2].Value), Memory, m.Groups[3].Value);
                            allMessages.Add(msg);
                            Tracer.Write(TraceCategory.MessagingPdusReceived, TraceEventType.Verbose, "Sms PDU: {0}", msg.Pdu);
                        }

                        // Set only after every match has been added, so the waiting caller sees
                        // the complete list.
                        done.Set();
                    });
                    done.WaitOne();
                });
            }
        }

        private bool _deleteMessage(ISMSMessage msg)
        {
            ATResponse commandSuccess = null;

            using (AutoResetEvent done = new AutoResetEvent(false))
            {
                this.atHandler.UseCommandHandler(TimeSpan.FromSeconds(20), (handler) =>
                {
                    Ue3GppHandler t = (Ue3GppHandler)handler;
                    t.Timeout = this.CommandTimeout;
                    // Deletes by the index the modem reported in the listing, which refers to the
                    // currently selected store.
                    t.DeleteMessage(msg.Index, (response) =>
                    {
                        commandSuccess = response;
                        done.Set();
                    });
                    done.WaitOne();
                });
            }

            return ((commandSuccess != null) && commandSuccess.Executed);
        }

        #region Fields
        /// <summary>
        /// Created once and never replaced; Sync clears and refills it in place.
        /// </summary>
        private readonly List<ISMSMessage> allMessages;
        private readonly IAtPortSupervisor atHandler;

        private MessageStore memory;

        private TimeSpan timeout;
        #endregion
    }
}
