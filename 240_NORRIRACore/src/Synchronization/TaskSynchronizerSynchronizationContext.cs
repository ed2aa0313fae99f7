/*
 * Adapts a TaskSynchronizer to the SynchronizationContext API. Post queues the callback through
 * RunAsync and logs a warning if the returned task faults; Send runs it through Run. Both drop the
 * callback silently when the synchronizer is null or not alive.
 */
using System.Threading;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Synchronization
{
  internal class TaskSynchronizerSynchronizationContext : SynchronizationContext
  {
    private readonly TaskSynchronizer synchronizer;

    public override SynchronizationContext CreateCopy()
    {
      SynchronizationContext context = null;
      if (synchronizer != null)
      {
        context = new TaskSynchronizerSynchronizationContext(synchronizer);
      }

      // This is reached only when synchronizer is null; the copy then falls back to the calling
      // thread's current context, which may itself be null.
      if (context == null)
      {
        context = Current;
      }

      return context;
    }

    public override void Post(SendOrPostCallback d, object state)
    {
      if (synchronizer != null && synchronizer.IsAlive)
      {
        var t = synchronizer.RunAsync(() => d(state));
        // The continuation only logs faults, so an exception thrown by d never reaches the code
        // that posted it.
        t.ContinueWith(r =>
          {
            if (t.IsFaulted && t.Exception != null)
            {
              Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "TaskSynchronizerSynchronizationContext.Post faulted,{0}", t.Exception.ToString());
            }
          });
      }
    }

    public override void Send(SendOrPostCallback d, object state)
    {
      if (synchronizer != null && synchronizer.IsAlive)
      {
        synchronizer.Run(() => d(state));
      }
    }

    internal static SynchronizationContext Create(TaskSynchronizer synchronizer)
    {
      return new TaskSynchronizerSynchronizationContext(synchronizer);
    }

    private TaskSynchronizerSynchronizationContext(TaskSynchronizer synchronizer)
    {
      this.synchronizer = synchronizer;
    }
  }
}
