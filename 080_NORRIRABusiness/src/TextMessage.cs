/*
 * Holds one text message with its sender, receiver and body. The incoming flag is fixed at
 * construction, while sender, receiver and body can still be reassigned later.
 */
using System;

namespace NORRIRA.Business
{
    [Serializable]
    public class TextMessage
    {
        public TextMessage(bool incoming, PhoneNumber sender, PhoneNumber receiver, string message)
        {
            Incoming = incoming;
            Sender = sender;
            Receiver = receiver;
            Message = message;
        }

        public PhoneNumber Sender { get; set; }
        public PhoneNumber Receiver { get; set; }
        public string Message { get; set; }
        public bool Incoming { get; private set; }
    }
}
