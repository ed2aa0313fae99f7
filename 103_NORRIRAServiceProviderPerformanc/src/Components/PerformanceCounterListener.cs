/*
 * Wraps one read-only system performance counter, identified by a parsed counter name, and samples
 * it on demand. The constructor opens the counter and takes a throwaway first sample. If opening
 * fails, the counter stays null and NextValue retries opening on each call, returning NaN until it
 * succeeds. Disposing releases the counter.
 */
using System;

using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.ServiceProvider.PerformanceCounter.Components
{
    internal class PerformanceCounterListener : IDisposableImpl, IPerformanceCounterListener
    {
        /// <summary>
        /// Null whenever opening or the first read failed; NextValue treats null as the signal to
        /// retry opening.
        /// </summary>
        private System.Diagnostics.PerformanceCounter counter;
        private readonly PerformanceCounterName name;

        public string Name
        {
            get { return name.Name; }
        }

        public bool IsExecutingApplicationCounter
        {
            get { return name.IsExecutingApplicationCounter; }
        }

        public double NextValue()
        {
            double result;
            if (counter == null)
            {
                try
                {
                    // The final argument opens the counter read-only; on this path the returned
                    // value is the first sample of the newly opened counter.
                    counter = new System.Diagnostics.PerformanceCounter(name.Category, name.Counter, name.Instance, true);
                    result = counter.NextValue();
                }
                catch (InvalidOperationException)
                {
                    // The constructor may have succeeded before NextValue threw, so the counter is
                    // released and set back to null for the next call to retry; this failure is
                    // not traced.
                    if (counter != null)
                    {
                        counter.Dispose();
                        counter = null;
                    }

                    result = double.NaN;
                }
            }
            else
            {
                try
                {
                    result = counter.NextValue();
                }
                catch (InvalidOperationException ex)
                {
                    // Once the counter is open, a failed read is traced and reported as NaN, but
                    // the counter is kept for the next call.
                    Tracer.Write(TraceCategory.IO, TraceEventType.Warning, Resources.PerfomanceCounterInvalidCategory,
                                 Name, ex.ToString());
                    result = double.NaN;
                }
            }

            return result;
        }

        public PerformanceCounterListener(string name)
        {
            this.name = PerformanceCounterName.Create(name);

            try
            {
                counter = new System.Diagnostics.PerformanceCounter(this.name.Category, this.name.Counter, this.name.Instance, true);
                // A rate-based counter has no earlier sample to compare with on its first read, so
                // that value is taken here and discarded, letting later calls return real rates.
                counter.NextValue();
            }
            catch (InvalidOperationException ex)
            {
                Tracer.Write(TraceCategory.IO, TraceEventType.Warning, Resources.PerfomanceCounterInvalidCategory,
                             Name, ex.ToString());

                if (counter != null)
                {
                    counter.Dispose();
                    counter = null;
                }
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // Only managed disposal releases the counter; the finalizer path does nothing.
            if (!disposing)
            {
                return;
            }

            if (counter != null)
            {
                counter.Dispose();
            }
        }
    }
}
