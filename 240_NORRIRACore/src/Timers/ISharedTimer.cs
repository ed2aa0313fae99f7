namespace NORRIRA.Core.Timers
{
    using System;
    using System.Threading;

    /// <summary>
    /// A timer shared by several callbacks, each scheduled at its own interval.
    /// </summary>
    public interface ISharedTimer
    {
        CancellationTokenSource Schedule(TimeSpan interval, Action callback, bool isRecurring = true, string name = "");

        void Reschedule(CancellationToken token, TimeSpan newInterval, bool isRecurring = true);
    }
}
