namespace NORRIRA.Core.Timers
{
    using System;


    /// <summary>
    /// The timer internal class that uses system generated timers
    /// </summary>
    public class Timer : IDisposableImpl, ITimer
    {
        /// <summary>
        /// The timer field represents the default system timer.
        /// </summary>
        private readonly System.Timers.Timer timer;

        /// <summary>
        /// Starts the timer. The Timer component raises an Elapsed event at a specific interval.
        /// </summary>
        public void Start()
        {
            this.timer.Start();
        }

        /// <summary>
        /// Stops the timer. The Timer component raises an Elapsed event at a specific interval.
        /// </summary>
        public void Stop()
        {
            this.timer.Stop();
        }

        /// <summary>
        /// Gets or Sets if the timer is a recurring event. If it is a recurring event then if the auto reset is set to true then the timer will automatically be reset.
        /// </summary>
        public bool AutoReset
        {
            get
            {
                return this.timer.AutoReset;
            }

            set
            {
                this.timer.AutoReset = value;
            }
        }

        /// <summary>
        /// The Elapsed event is invoked when the system timer has elapsed for the specific interval
        /// </summary>
        public event EventHandler<ElapsedEventArgs> Elapsed;

        /// <summary>
        /// Gets or Sets the interval for the timer.
        /// </summary>
        public double Interval
        {
            get
            {
                return this.timer.Interval;
            }

            set
            {
                this.timer.Interval = value;
            }
        }

        /// <summary>
        /// Gets the flag for whether the timer is enabled or not.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.timer.Enabled;
            }
        }

        /// <summary>
        /// The constructor for the class.
        /// </summary>
        public Timer()
        {
            this.timer = new System.Timers.Timer();
            this.timer.Elapsed += this.timer_Tick;
        }

        /// <summary>
        /// Disposes of the system timer instance.
        /// </summary>
        /// <param name="disposing">True when managed resources should be released.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.timer.Dispose();
            }
        }

        /// <summary>
        /// The default Tick event handler that is invoked when the system timer elapses.
        /// </summary>
        /// <param name="sender">The object raising the timer.</param>
        /// <param name="e">The EventArgs object containing necessary information about the timer that has been raised.</param>
        private void timer_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.Elapsed.Invoke(sender, new ElapsedEventArgs(e.SignalTime));
        }
    }
}
