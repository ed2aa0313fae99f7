/*
 * Holds one stored message as the modem listed it: its index within a store, its status, that
 * store and the raw PDU text. The constructor sets these values once, and they are exposed
 * read-only. Direction is derived from the status.
 */
using System;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.AT.Messaging
{
    /// <summary>
    /// Represents a sms message that is stored in the mobile equipments inbox.
    /// </summary>
    public class SMSMessage : ISMSMessage
    {
        public SMSMessage(int index, MessageStatus state, MessageStore memory, string pdu)
        {
            this.Index = index;
            this.State = state;
            this.MessageStore = memory;
            this.Pdu = pdu;
        }

        /// <summary>
        /// Position within MessageStore, used when deleting; it only identifies the message
        /// together with that store.
        /// </summary>
        public int Index
        {
            get { return this.index; }
            private set { this.index = value; }
        }

        public MessageStatus State
        {
            get { return this.state; }
            private set { this.state = value; }
        }

        public string Pdu
        {
            get { return this.pdu; }
            private set { this.pdu = value; }
        }

        public MessageStore MessageStore
        {
            get { return this.memory; }
            private set { this.memory = value; }
        }


        /// <summary>
        /// StoredSent and StoredUnsent count as outgoing; every other status, including the
        /// received ones, counts as incoming.
        /// </summary>
        public MessageDirection Direction
        {
            get
            {
                if (this.State == MessageStatus.StoredSent || this.State == MessageStatus.StoredUnsent)
                    return DataModel.MessageDirection.Out;
                else
                    return DataModel.MessageDirection.In;
            }
        }
        
        #region Fields

        private int index;

        private MessageStatus state;

        private string pdu;

        private MessageStore memory;
        #endregion
    }
}
