using System;
using System.Threading;

namespace NORRIRA.Core.Synchronization
{
    /// <summary>
    /// Provides Thread extensions functionality that can be static
    /// </summary>
    public static class ThreadExtensions
    {
        /// <summary>
        /// Specify whether sleeping should be disabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if sleeping is disabled for unit testing purposes; otherwise, <c>false</c>.
        /// </value>
        public static bool SleepDisabledForUnitTestingPurposes { get; set; }

        /// <summary>
        /// Sleeps the specified milliseconds.
        /// </summary>
        /// <param name="milliseconds">The milliseconds.</param>
        public static void Sleep(int milliseconds)
        {
            if (SleepDisabledForUnitTestingPurposes)
                return;

            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Sleeps the specified timeout.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        public static void Sleep(TimeSpan timeout)
        {
            if (SleepDisabledForUnitTestingPurposes)
                return;

            Thread.Sleep(timeout);
        }
    }
}
