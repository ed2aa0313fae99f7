using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Ccr.Core;

namespace NORRIRA.Equipment.Udp
{
    /// <summary>
    /// One-shot countdowns for the UDP test steps: the port it returns gets the time once the countdown has run out.
    /// The caller waits on it together with its own port.
    /// </summary>
    internal static class TimerCountdown
    {
        /// <summary>
        /// Running countdowns, kept so that they are not collected before they fire.
        /// </summary>
        private static readonly HashSet<Timer> running = new HashSet<Timer>();

        /// <summary>
        /// Starts a countdown.
        /// </summary>
        /// <param name="port">The port the caller waits on alongside the countdown.</param>
        /// <param name="milliseconds">The countdown in milliseconds.</param>
        /// <returns>The port that gets the time when the countdown has run out.</returns>
        public static Port<DateTime> Start(Port<bool> port, int milliseconds)
        {
            var timeout = new Port<DateTime>();
            Timer timer = null;
            lock (running)
            {
                timer = new Timer(state =>
                {
                    lock (running)
                    {
                        running.Remove(timer);
                    }
                    timer.Dispose();
                    timeout.Post(DateTime.Now);
                });
                running.Add(timer);
                timer.Change(Math.Max(0, milliseconds), Timeout.Infinite);
            }
            return timeout;
        }
    }
}
