/*
 * Carries a numbered message either as one byte array or as a sequence of payload arrays, plus an
 * optional MessageStatus, and can wipe its buffers through Clear. Both constructors leave Message
 * and Payloads non-null, so Clear can run on any instance.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Notification
{
    public sealed class MessageNotification : Domain.Notification.Notification
    {
        private int id;
        private MessageStatus status;
        private byte[] message;
        private IEnumerable<byte[]> payloads;

        /// <summary>
        /// A null message becomes an empty array and Payloads starts empty; the caller's array is
        /// stored by reference, not copied.
        /// </summary>
        public MessageNotification(int id, byte[] message = null, MessageStatus status = null)
            : base()
        {
            Id = id;
            Status = status;
            Message = message == null ? new byte[] { } : message;
            Payloads = new List<byte[]>();
        }

        /// <summary>
        /// Here Message is always empty and a null sequence becomes an empty list; Status may stay
        /// null with either constructor.
        /// </summary>
        public MessageNotification(int id, IEnumerable<byte[]> payloads, MessageStatus status = null)
            : base()
        {
            Id = id;
            Message = new byte[] { };
            Payloads = payloads == null ? new List<byte[]>() : payloads;
            Status = status;
        }
        
        public void Clear()
        {
            Id = 0;
            Status = MessageStatus.Create();

            // Bytes are zeroed in place before the reference is replaced, so the caller that
            // passed these arrays in also sees zeros.
            Array.Clear(Message, 0, Message.Length);
            Message = new byte[] { };

            // Each payload array must be non-null, since Array.Clear throws on a null array.
            foreach (byte[] b in Payloads)
            {
                Array.Clear(b, 0, b.Length);
            }

            Payloads = new List<byte[]>();
        }
        
        public int Id 
        {
            get { return this.id; }
            private set { this.id = value; }
        }

        public MessageStatus Status
        {
            get { return status; }
            private set { status = value; }
        }

        public byte[] Message
        {
            get { return this.message; }
            private set { this.message = value; }
        }

        public IEnumerable<byte[]> Payloads
        {
            get { return this.payloads; }
            private set { this.payloads = value; }
        }

        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish<MessageNotification>(this);
        }
    }
}
