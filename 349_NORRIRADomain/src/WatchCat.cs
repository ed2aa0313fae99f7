using System;
using Stopwatch = System.Diagnostics.Stopwatch;
using StackFrame = System.Diagnostics.StackFrame;
using NORRIRA.Core.Trace;

namespace NORRIRA.Domain.Collaboration
{
    /// <summary>
    /// Watches a block of code, as in <c>using (new WatchCat()) { ... }</c>: when the block takes
    /// longer than <see cref="Limit"/>, a warning naming the caller and the time it took is traced.
    /// </summary>
    internal sealed class WatchCat : IDisposable
    {
        private static readonly TimeSpan Limit = TimeSpan.FromSeconds(1);

        private readonly Stopwatch stopwatch = Stopwatch.StartNew();

        private readonly string watched = new StackFrame(1, false).GetMethod()?.DeclaringType?.FullName;

        public void Dispose()
        {
            stopwatch.Stop();
            if (stopwatch.Elapsed > Limit)
            {
                Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "{0} took {1} ms", watched, stopwatch.ElapsedMilliseconds);
            }
        }
    }
}
