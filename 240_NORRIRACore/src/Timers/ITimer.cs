namespace NORRIRA.Core.Timers
{
    using System;

    /// <summary>
    /// A timer that raises <see cref="Elapsed"/> at its interval.
    /// </summary>
    public interface ITimer : IDisposable
    {
        void Start();

        void Stop();

        bool AutoReset { get; set; }

        event EventHandler<ElapsedEventArgs> Elapsed;

        double Interval { get; set; }

        bool Enabled { get; }
    }
}
