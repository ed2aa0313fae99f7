using System;

namespace NORRIRA.Core.Timers
{
    /// <summary>
    /// Represents the event arguments for a Timer event.
    /// </summary>
    public class ElapsedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ElapsedEventArgs"/> class.
        /// </summary>
        /// <param name="signalTime">The time when the timer was triggered.</param>
        public ElapsedEventArgs(DateTime signalTime)
        {
            SignalTime = signalTime;
        }

        /// <summary>
        /// Gets the time that the timer was triggered.
        /// </summary>
        /// <value>The signal time.</value>
        public DateTime SignalTime { get; private set; }
    }
}
