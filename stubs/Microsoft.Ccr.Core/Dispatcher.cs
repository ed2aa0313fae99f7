// Stand-in for the Concurrency and Coordination Runtime (Microsoft.Ccr.Core): a dispatcher (a pool of worker threads) and the
// dispatcher queues whose tasks it runs, with the causalities a task carries from the thread that posted it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace Microsoft.Ccr.Core
{
    [Flags]
    public enum DispatcherOptions
    {
        None = 0,
        UseBackgroundThreads = 1,
        UseHighAccuracyTimerLogic = 2,
        UseProcessorAffinity = 4,
    }

    /// <summary>
    /// A causality: exceptions thrown by tasks that run under it are posted to its exception port.
    /// </summary>
    public interface ICausality
    {
        string Name { get; }

        IPort ExceptionPort { get; }
    }

    /// <summary>
    /// A named causality with an exception port.
    /// </summary>
    public class Causality : ICausality
    {
        public Causality(string name)
            : this(name, new Port<Exception>())
        {
        }

        public Causality(string name, IPort exceptionPort)
        {
            Name = name;
            ExceptionPort = exceptionPort;
        }

        public string Name { get; private set; }

        public IPort ExceptionPort { get; private set; }
    }

    /// <summary>
    /// A pool of worker threads that runs the tasks of its dispatcher queues.
    /// </summary>
    public class Dispatcher : IDisposable
    {
        [ThreadStatic]
        private static List<ICausality> causalities;

        private readonly List<DispatcherQueue> queues = new List<DispatcherQueue>();
        private readonly Queue<KeyValuePair<ITask, ICausality[]>> work = new Queue<KeyValuePair<ITask, ICausality[]>>();
        private readonly List<Thread> threads = new List<Thread>();
        private bool disposed;

        public Dispatcher()
            : this(0, null)
        {
        }

        public Dispatcher(int threadCount, string threadPoolName)
        {
            Name = threadPoolName;
            int count = threadCount > 0 ? threadCount : Environment.ProcessorCount;
            for (int i = 0; i < count; i++)
            {
                var thread = new Thread(Run) { IsBackground = true, Name = threadPoolName };
                threads.Add(thread);
                thread.Start();
            }
        }

        public string Name { get; private set; }

        public DispatcherOptions Options { get; set; }

        public ReadOnlyCollection<DispatcherQueue> DispatcherQueues
        {
            get { lock (queues) return new List<DispatcherQueue>(queues).AsReadOnly(); }
        }

        /// <summary>
        /// Adds a causality to the current thread; tasks posted from it carry the causality.
        /// </summary>
        public static void AddCausality(ICausality causality)
        {
            if (causality == null)
                throw new ArgumentNullException("causality");
            if (causalities == null)
                causalities = new List<ICausality>();
            if (!causalities.Contains(causality))
                causalities.Add(causality);
        }

        /// <summary>
        /// Removes a causality from the current thread.
        /// </summary>
        public static bool RemoveCausality(ICausality causality)
        {
            return causalities != null && causalities.Remove(causality);
        }

        /// <summary>
        /// Gets the causalities of the current thread.
        /// </summary>
        public static ICollection<ICausality> ActiveCausalities
        {
            get { return causalities == null ? new ICausality[0] : causalities.ToArray(); }
        }

        internal void Add(DispatcherQueue queue)
        {
            lock (queues) queues.Add(queue);
        }

        internal void Remove(DispatcherQueue queue)
        {
            lock (queues) queues.Remove(queue);
        }

        internal void Schedule(ITask task)
        {
            lock (work)
            {
                if (disposed)
                    throw new ObjectDisposedException(Name);
                work.Enqueue(new KeyValuePair<ITask, ICausality[]>(task, causalities == null ? null : causalities.ToArray()));
                Monitor.Pulse(work);
            }
        }

        internal static void RunTask(ITask task, ICausality[] taskCausalities)
        {
            List<ICausality> saved = causalities;
            causalities = taskCausalities == null ? null : new List<ICausality>(taskCausalities);
            try
            {
                task.Execute();
            }
            catch (Exception ex)
            {
                if (taskCausalities == null || taskCausalities.Length == 0)
                    System.Diagnostics.Trace.TraceError("CCR task failed: {0}", ex);
                else
                    foreach (ICausality causality in taskCausalities)
                        causality.ExceptionPort.PostUnknownType(ex);
            }
            finally
            {
                causalities = saved;
            }
        }

        private void Run()
        {
            while (true)
            {
                KeyValuePair<ITask, ICausality[]> next;
                lock (work)
                {
                    while (work.Count == 0 && !disposed)
                        Monitor.Wait(work);
                    if (disposed)
                        return;
                    next = work.Dequeue();
                }

                RunTask(next.Key, next.Value);
            }
        }

        public void Dispose()
        {
            lock (work)
            {
                disposed = true;
                Monitor.PulseAll(work);
            }
        }
    }

    /// <summary>
    /// A queue that takes tasks to run.
    /// </summary>
    public interface ITaskQueue
    {
        bool Enqueue(ITask task);
    }

    /// <summary>
    /// A named queue of tasks, run by its dispatcher's threads (or by the CLR thread pool when it has no dispatcher).
    /// </summary>
    public class DispatcherQueue : ITaskQueue, IDisposable
    {
        private readonly HashSet<Timer> timers = new HashSet<Timer>();

        public DispatcherQueue()
            : this(null)
        {
        }

        public DispatcherQueue(string name)
        {
            Name = name;
        }

        public DispatcherQueue(string name, Dispatcher dispatcher)
        {
            Name = name;
            Dispatcher = dispatcher;
            dispatcher.Add(this);
        }

        public string Name { get; private set; }

        public Dispatcher Dispatcher { get; private set; }

        public virtual bool Enqueue(ITask task)
        {
            task.TaskQueue = this;
            if (Dispatcher != null)
            {
                Dispatcher.Schedule(task);
            }
            else
            {
                ICausality[] taskCausalities = new List<ICausality>(Dispatcher.ActiveCausalities).ToArray();
                ThreadPool.QueueUserWorkItem(_ => Dispatcher.RunTask(task, taskCausalities));
            }

            return true;
        }

        /// <summary>
        /// Posts the time to <paramref name="timerPort"/> once <paramref name="timeSpan"/> has passed.
        /// </summary>
        public void EnqueueTimer(TimeSpan timeSpan, Port<DateTime> timerPort)
        {
            Timer timer = null;
            lock (timers)
            {
                timer = new Timer(_ =>
                {
                    lock (timers)
                    {
                        timers.Remove(timer);
                    }

                    timer.Dispose();
                    timerPort.Post(DateTime.Now);
                });
                timers.Add(timer);
                timer.Change(timeSpan, Timeout.InfiniteTimeSpan);
            }
        }

        public void Dispose()
        {
            if (Dispatcher != null)
                Dispatcher.Remove(this);
        }
    }
}
