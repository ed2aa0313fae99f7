using System;
using System.Diagnostics;
using System.Threading;
using NORRIRA.Core;

namespace NORRIRA.Equipment.QualityMeasurement.AudioSync
{
    /// <summary>
    /// Reports, at a fixed interval, the time elapsed since Start until Stop.
    /// </summary>
    public sealed class ProgressTimer : IDisposableImpl
    {
        private readonly TimeSpan interval;
        private readonly Action<TimeSpan> elapsed;
        private readonly Stopwatch stopwatch = new Stopwatch();
        private Timer timer;

        public ProgressTimer(TimeSpan interval, Action<TimeSpan> elapsed)
        {
            this.interval = interval;
            this.elapsed = elapsed;
            this.timer = new Timer(this.OnTick);
        }

        public void Start()
        {
            this.stopwatch.Restart();
            this.timer.Change(this.interval, this.interval);
        }

        public void Stop()
        {
            this.timer.Change(Timeout.Infinite, Timeout.Infinite);
            this.stopwatch.Stop();
        }

        private void OnTick(object state)
        {
            this.elapsed(this.stopwatch.Elapsed);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
        }
    }
}
