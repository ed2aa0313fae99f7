/*
 * Wraps one QuavilorMessage in an EventArgs so it can be raised through an event; the message is
 * set at construction and can be replaced later.
 */
using System;
using NORRIRA.Equipment.Quavilor.Messages;

namespace NORRIRA.Equipment.Quavilor
{
    /// <summary>
    ///     Event arguments carrying a Quavilor message
    /// </summary>
    internal class MessageEventArgs : EventArgs
    {
        private QuavilorMessage message;

        internal MessageEventArgs(QuavilorMessage value)
        {
            Message = value;
        }

        internal QuavilorMessage Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
