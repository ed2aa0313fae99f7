namespace NORRIRA.Core.Utilities
{
    using System.Timers;

    public static class TimerExtensions
    {
        #region Public Methods

        /// <summary>
        /// Restarts the specified timer.
        /// </summary>
        /// <param name="timer">
        /// The timer.
        /// </param>
        public static void Restart(this Timer timer)
        {
            timer.Stop();
            timer.Start();
        }

        #endregion
    }
}
