// Stand-in for the Concurrency and Coordination Runtime (Microsoft.Ccr.Core): tasks, receivers, choices, iterative tasks and the
// Arbiter that activates them.
using System;
using System.Collections.Generic;

namespace Microsoft.Ccr.Core
{
    /// <summary>
    /// A unit of work that a dispatcher queue runs.
    /// </summary>
    public interface ITask
    {
        DispatcherQueue TaskQueue { get; set; }

        IEnumerator<ITask> Execute();
    }

    /// <summary>
    /// Runs a handler on one item.
    /// </summary>
    public class Task<T0> : ITask
    {
        private readonly T0 item;
        private readonly Handler<T0> handler;

        public Task(T0 item, Handler<T0> handler)
        {
            this.item = item;
            this.handler = handler;
        }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            handler(item);
            return null;
        }
    }

    /// <summary>
    /// Runs a handler with no item.
    /// </summary>
    public class Task : ITask
    {
        private readonly Handler handler;

        public Task(Handler handler)
        {
            this.handler = handler;
        }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            handler();
            return null;
        }
    }

    /// <summary>
    /// Waits on a port; once activated, each item the port gives it (one item unless persistent) runs the handler as a task.
    /// </summary>
    public class Receiver<T> : ITask, IActivatable, IAwaitable, IChoiceBranch
    {
        private readonly Port<T> port;
        private readonly Handler<T> handler;
        private Choice choice;
        private Action continuation;

        public Receiver(bool persist, Port<T> port, Handler<T> handler)
        {
            Persist = persist;
            this.port = port;
            this.handler = handler;
        }

        public bool Persist { get; private set; }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            Activate();
            return null;
        }

        public void Activate()
        {
            port.Attach(this);
        }

        internal void Deliver(T item)
        {
            Action done = continuation;
            if (choice != null)
            {
                if (!choice.Claim(this))
                {
                    // Another branch of the choice won: the item stays in the port.
                    port.Post(item);
                    return;
                }

                done = choice.Continuation;
            }

            Handler<T> run = value =>
            {
                handler(value);
                if (done != null)
                    done();
            };
            if (TaskQueue == null)
                run(item);
            else
                TaskQueue.Enqueue(new Task<T>(item, run));
        }

        void IAwaitable.Await(DispatcherQueue queue, Action done)
        {
            if (TaskQueue == null)
                TaskQueue = queue;
            continuation = done;
            Activate();
        }

        void IChoiceBranch.Arm(Choice owner, DispatcherQueue queue)
        {
            choice = owner;
            TaskQueue = queue;
            Activate();
        }

        void IChoiceBranch.Disarm()
        {
            port.Detach(this);
        }
    }

    internal interface IActivatable
    {
        void Activate();
    }

    /// <summary>
    /// A task an iterator can yield: it calls back once its handler has run.
    /// </summary>
    internal interface IAwaitable
    {
        void Await(DispatcherQueue queue, Action done);
    }

    internal interface IChoiceBranch
    {
        void Arm(Choice owner, DispatcherQueue queue);

        void Disarm();
    }

    /// <summary>
    /// Waits on several receivers: the first that gets an item runs its handler, the others are removed from their ports.
    /// </summary>
    public class Choice : ITask, IActivatable, IAwaitable
    {
        private readonly ITask[] branches;
        private int claimed;

        public Choice(params ITask[] branches)
        {
            this.branches = branches;
        }

        public DispatcherQueue TaskQueue { get; set; }

        internal Action Continuation { get; private set; }

        public IEnumerator<ITask> Execute()
        {
            Activate();
            return null;
        }

        public void Activate()
        {
            foreach (ITask branch in branches)
            {
                if (System.Threading.Volatile.Read(ref claimed) != 0)
                    break;
                ((IChoiceBranch)branch).Arm(this, TaskQueue);
            }
        }

        void IAwaitable.Await(DispatcherQueue queue, Action done)
        {
            if (TaskQueue == null)
                TaskQueue = queue;
            Continuation = done;
            Activate();
        }

        internal bool Claim(ITask winner)
        {
            if (System.Threading.Interlocked.Exchange(ref claimed, 1) != 0)
                return false;
            foreach (ITask branch in branches)
                if (branch != winner)
                    ((IChoiceBranch)branch).Disarm();
            return true;
        }
    }

    /// <summary>
    /// Gives the iterator that an <see cref="IterativeTask"/> runs.
    /// </summary>
    public delegate IEnumerator<ITask> IteratorHandler();

    /// <summary>
    /// Runs an iterator: each task it yields is awaited (a receiver or choice until its handler has run, a nested
    /// iterative task until its iterator ends) before the iterator goes on.
    /// </summary>
    public class IterativeTask : ITask
    {
        private readonly IteratorHandler handler;

        public IterativeTask(IteratorHandler handler)
        {
            this.handler = handler;
        }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            new IteratorRunner(handler(), TaskQueue, null).Step();
            return null;
        }

        internal IEnumerator<ITask> CreateIterator()
        {
            return handler();
        }
    }

    internal sealed class IteratorRunner
    {
        private readonly IEnumerator<ITask> iterator;
        private readonly DispatcherQueue queue;
        private readonly Action done;

        internal IteratorRunner(IEnumerator<ITask> iterator, DispatcherQueue queue, Action done)
        {
            this.iterator = iterator;
            this.queue = queue;
            this.done = done;
        }

        internal void Step()
        {
            while (true)
            {
                if (iterator == null || !iterator.MoveNext())
                {
                    if (iterator != null)
                        iterator.Dispose();
                    if (done != null)
                        done();
                    return;
                }

                ITask next = iterator.Current;
                if (next == null)
                    continue;

                var nested = next as IterativeTask;
                if (nested != null)
                {
                    new IteratorRunner(nested.CreateIterator(), queue, Step).Step();
                    return;
                }

                var awaitable = next as IAwaitable;
                if (awaitable != null)
                {
                    awaitable.Await(queue, Step);
                    return;
                }

                if (next.TaskQueue == null)
                    next.TaskQueue = queue;
                next.Execute();
            }
        }
    }

    /// <summary>
    /// Creates receivers and activates tasks on dispatcher queues.
    /// </summary>
    public static class Arbiter
    {
        public static Receiver<T> Receive<T>(bool persist, Port<T> port, Handler<T> handler)
        {
            return new Receiver<T>(persist, port, handler);
        }

        public static Choice Choice(params ITask[] branches)
        {
            return new Choice(branches);
        }

        public static ITask FromIteratorHandler(Func<IEnumerator<ITask>> handler)
        {
            return new IterativeTask(() => handler());
        }

        public static void Activate(ITaskQueue taskQueue, params ITask[] tasks)
        {
            Activate((DispatcherQueue)taskQueue, tasks);
        }

        public static void Activate(DispatcherQueue dispatcherQueue, params ITask[] tasks)
        {
            foreach (ITask task in tasks)
            {
                task.TaskQueue = dispatcherQueue;
                var receiver = task as IActivatable;
                if (receiver != null)
                    receiver.Activate();
                else
                    dispatcherQueue.Enqueue(task);
            }
        }
    }
}
