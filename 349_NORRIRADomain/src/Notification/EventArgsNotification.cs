using System;

namespace NORRIRA.Domain.Notification
{
    /// <summary>
    ///  Base class of EventSpyNotification. Supply information about UI events got from event spy framework
    /// </summary>
    public abstract class EventArgsNotification<TEventArgs> : Notification where TEventArgs : EventArgs
    {
        private TEventArgs args;

        public TEventArgs Args
        {
            get { return args; }
            private set { args = value; }
        }

        internal EventArgsNotification(TEventArgs args)
        {
            Args = args;
        }
    }
}
